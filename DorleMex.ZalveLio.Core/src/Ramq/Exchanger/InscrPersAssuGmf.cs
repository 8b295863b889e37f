namespace DorleMex.ZalveLio.Core.Ramq.Exchanger {
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.Web.Services;
    using System.ComponentModel;
    using Microsoft.Web.Services;
    

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.1433")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="InscrPersAssuGmfSoap", Namespace="http://tempuri.org/RAMQ.GM.GMB1_InscrPersAssuExt_ws/InscrPersAssu")]
    public class InscrPersAssuGmf : Microsoft.Web.Services.WebServicesClientProtocol {
        
        private System.Threading.SendOrPostCallback InscrirePersAssuGmfOperationCompleted;
        
        private System.Threading.SendOrPostCallback ConfirmerInscriptionPersAssuGmfOperationCompleted;
        
        private System.Threading.SendOrPostCallback ConfirmerInscriptionPersAssuGmf1OperationCompleted;
        
        private System.Threading.SendOrPostCallback AnnulerInscriptionPersAssuGmfOperationCompleted;
        
        private System.Threading.SendOrPostCallback AnnulerInscriptionPersAssuGmf1OperationCompleted;
        
        private System.Threading.SendOrPostCallback RegenererFormulairePersAssuGmfOperationCompleted;
        
        private System.Threading.SendOrPostCallback RegenererFormulairePersAssuGmf1OperationCompleted;
        
        private System.Threading.SendOrPostCallback ObtenirListePersAssuGmfOperationCompleted;
        
        private System.Threading.SendOrPostCallback ModifierInscriptionPersAssuGmfOperationCompleted;
        
        private System.Threading.SendOrPostCallback ModifierInscriptionPersAssuGmf1OperationCompleted;
        
        private System.Threading.SendOrPostCallback DesinscrirePersAssuGmfOperationCompleted;
        
        private System.Threading.SendOrPostCallback DesinscrirePersAssuGmf1OperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;

        /// <remarks/>
        public InscrPersAssuGmf() {
            this.Url = Constants.ExchangerWebServiceURL;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <remarks/>
        public new string Url {
            get {
                return base.Url;
            }
            set {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }
        
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <remarks/>
        public event InscrirePersAssuGmfCompletedEventHandler InscrirePersAssuGmfCompleted;
        
        /// <remarks/>
        public event ConfirmerInscriptionPersAssuGmfCompletedEventHandler ConfirmerInscriptionPersAssuGmfCompleted;
        
        /// <remarks/>
        public event ConfirmerInscriptionPersAssuGmf1CompletedEventHandler ConfirmerInscriptionPersAssuGmf1Completed;
        
        /// <remarks/>
        public event AnnulerInscriptionPersAssuGmfCompletedEventHandler AnnulerInscriptionPersAssuGmfCompleted;
        
        /// <remarks/>
        public event AnnulerInscriptionPersAssuGmf1CompletedEventHandler AnnulerInscriptionPersAssuGmf1Completed;
        
        /// <remarks/>
        public event RegenererFormulairePersAssuGmfCompletedEventHandler RegenererFormulairePersAssuGmfCompleted;
        
        /// <remarks/>
        public event RegenererFormulairePersAssuGmf1CompletedEventHandler RegenererFormulairePersAssuGmf1Completed;
        
        /// <remarks/>
        public event ObtenirListePersAssuGmfCompletedEventHandler ObtenirListePersAssuGmfCompleted;
        
        /// <remarks/>
        public event ModifierInscriptionPersAssuGmfCompletedEventHandler ModifierInscriptionPersAssuGmfCompleted;
        
        /// <remarks/>
        public event ModifierInscriptionPersAssuGmf1CompletedEventHandler ModifierInscriptionPersAssuGmf1Completed;
        
        /// <remarks/>
        public event DesinscrirePersAssuGmfCompletedEventHandler DesinscrirePersAssuGmfCompleted;
        
        /// <remarks/>
        public event DesinscrirePersAssuGmf1CompletedEventHandler DesinscrirePersAssuGmf1Completed;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/RAMQ.GM.GMB1_InscrPersAssuExt_ws/InscrPersAssu/InscrirePersAssuGmf" +
            "", RequestNamespace="http://tempuri.org/RAMQ.GM.GMB1_InscrPersAssuExt_ws/InscrPersAssu", ResponseNamespace="http://tempuri.org/RAMQ.GM.GMB1_InscrPersAssuExt_ws/InscrPersAssu", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void InscrirePersAssuGmf(string _strIdUtilisateur, ref string _strMessage) {
            object[] results = this.Invoke("InscrirePersAssuGmf", new object[] {
                        _strIdUtilisateur,
                        _strMessage});
            _strMessage = ((string)(results[0]));
        }
        
        /// <remarks/>
        public void InscrirePersAssuGmfAsync(string _strIdUtilisateur, string _strMessage) {
            this.InscrirePersAssuGmfAsync(_strIdUtilisateur, _strMessage, null);
        }
        
        /// <remarks/>
        public void InscrirePersAssuGmfAsync(string _strIdUtilisateur, string _strMessage, object userState) {
            if ((this.InscrirePersAssuGmfOperationCompleted == null)) {
                this.InscrirePersAssuGmfOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInscrirePersAssuGmfOperationCompleted);
            }
            this.InvokeAsync("InscrirePersAssuGmf", new object[] {
                        _strIdUtilisateur,
                        _strMessage}, this.InscrirePersAssuGmfOperationCompleted, userState);
        }

        private void OnInscrirePersAssuGmfOperationCompleted(object arg) {
            if ((this.InscrirePersAssuGmfCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InscrirePersAssuGmfCompleted(this, new InscrirePersAssuGmfCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/RAMQ.GM.GMB1_InscrPersAssuExt_ws/InscrPersAssu/ConfirmerInscriptio" +
            "nPersAssuGmf", RequestNamespace="http://tempuri.org/RAMQ.GM.GMB1_InscrPersAssuExt_ws/InscrPersAssu", ResponseNamespace="http://tempuri.org/RAMQ.GM.GMB1_InscrPersAssuExt_ws/InscrPersAssu", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ConfirmerInscriptionPersAssuGmf(string _strNoGmf, string _strIdUtilisateur, string _strNamPersAssu, ref string _strMessage) {
            object[] results = this.Invoke("ConfirmerInscriptionPersAssuGmf", new object[] {
                        _strNoGmf,
                        _strIdUtilisateur,
                        _strNamPersAssu,
                        _strMessage});
            _strMessage = ((string)(results[0]));
        }
        
        /// <remarks/>
        public void ConfirmerInscriptionPersAssuGmfAsync(string _strNoGmf, string _strIdUtilisateur, string _strNamPersAssu, string _strMessage) {
            this.ConfirmerInscriptionPersAssuGmfAsync(_strNoGmf, _strIdUtilisateur, _strNamPersAssu, _strMessage, null);
        }
        
        /// <remarks/>
        public void ConfirmerInscriptionPersAssuGmfAsync(string _strNoGmf, string _strIdUtilisateur, string _strNamPersAssu, string _strMessage, object userState) {
            if ((this.ConfirmerInscriptionPersAssuGmfOperationCompleted == null)) {
                this.ConfirmerInscriptionPersAssuGmfOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConfirmerInscriptionPersAssuGmfOperationCompleted);
            }
            this.InvokeAsync("ConfirmerInscriptionPersAssuGmf", new object[] {
                        _strNoGmf,
                        _strIdUtilisateur,
                        _strNamPersAssu,
                        _strMessage}, this.ConfirmerInscriptionPersAssuGmfOperationCompleted, userState);
        }

        private void OnConfirmerInscriptionPersAssuGmfOperationCompleted(object arg) {
            if ((this.ConfirmerInscriptionPersAssuGmfCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ConfirmerInscriptionPersAssuGmfCompleted(this, new ConfirmerInscriptionPersAssuGmfCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/RAMQ.GM.GMB1_InscrPersAssuExt_ws/InscrPersAssu/ConfirmerInscriptio" +
            "nPersAssuGmfNouveauNe", RequestElementName="ConfirmerInscriptionPersAssuGmfNouveauNe", RequestNamespace="http://tempuri.org/RAMQ.GM.GMB1_InscrPersAssuExt_ws/InscrPersAssu", ResponseElementName="ConfirmerInscriptionPersAssuGmfNouveauNeResponse", ResponseNamespace="http://tempuri.org/RAMQ.GM.GMB1_InscrPersAssuExt_ws/InscrPersAssu", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.WebMethodAttribute(MessageName="ConfirmerInscriptionPersAssuGmf1")]
        public void ConfirmerInscriptionPersAssuGmf(string _strNoGmf, string _strIdUtilisateur, string _strPrenomPersAssu, string _strNamParent, ref string _strMessage) {
            object[] results = this.Invoke("ConfirmerInscriptionPersAssuGmf1", new object[] {
                        _strNoGmf,
                        _strIdUtilisateur,
                        _strPrenomPersAssu,
                        _strNamParent,
                        _strMessage});
            _strMessage = ((string)(results[0]));
        }
        
        /// <remarks/>
        public void ConfirmerInscriptionPersAssuGmf1Async(string _strNoGmf, string _strIdUtilisateur, string _strPrenomPersAssu, string _strNamParent, string _strMessage) {
            this.ConfirmerInscriptionPersAssuGmf1Async(_strNoGmf, _strIdUtilisateur, _strPrenomPersAssu, _strNamParent, _strMessage, null);
        }
        
        /// <remarks/>
        public void ConfirmerInscriptionPersAssuGmf1Async(string _strNoGmf, string _strIdUtilisateur, string _strPrenomPersAssu, string _strNamParent, string _strMessage, object userState) {
            if ((this.ConfirmerInscriptionPersAssuGmf1OperationCompleted == null)) {
                this.ConfirmerInscriptionPersAssuGmf1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnConfirmerInscriptionPersAssuGmf1OperationCompleted);
            }
            this.InvokeAsync("ConfirmerInscriptionPersAssuGmf1", new object[] {
                        _strNoGmf,
                        _strIdUtilisateur,
                        _strPrenomPersAssu,
                        _strNamParent,
                        _strMessage}, this.ConfirmerInscriptionPersAssuGmf1OperationCompleted, userState);
        }

        private void OnConfirmerInscriptionPersAssuGmf1OperationCompleted(object arg) {
            if ((this.ConfirmerInscriptionPersAssuGmf1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ConfirmerInscriptionPersAssuGmf1Completed(this, new ConfirmerInscriptionPersAssuGmf1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/RAMQ.GM.GMB1_InscrPersAssuExt_ws/InscrPersAssu/AnnulerInscriptionP" +
            "ersAssuGmf", RequestNamespace="http://tempuri.org/RAMQ.GM.GMB1_InscrPersAssuExt_ws/InscrPersAssu", ResponseNamespace="http://tempuri.org/RAMQ.GM.GMB1_InscrPersAssuExt_ws/InscrPersAssu", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AnnulerInscriptionPersAssuGmf(string _strNoGmf, string _strIdUtilisateur, string _strNamPersAssu, ref string _strMessage) {
            object[] results = this.Invoke("AnnulerInscriptionPersAssuGmf", new object[] {
                        _strNoGmf,
                        _strIdUtilisateur,
                        _strNamPersAssu,
                        _strMessage});
            _strMessage = ((string)(results[0]));
        }
        
        /// <remarks/>
        public void AnnulerInscriptionPersAssuGmfAsync(string _strNoGmf, string _strIdUtilisateur, string _strNamPersAssu, string _strMessage) {
            this.AnnulerInscriptionPersAssuGmfAsync(_strNoGmf, _strIdUtilisateur, _strNamPersAssu, _strMessage, null);
        }
        
        /// <remarks/>
        public void AnnulerInscriptionPersAssuGmfAsync(string _strNoGmf, string _strIdUtilisateur, string _strNamPersAssu, string _strMessage, object userState) {
            if ((this.AnnulerInscriptionPersAssuGmfOperationCompleted == null)) {
                this.AnnulerInscriptionPersAssuGmfOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAnnulerInscriptionPersAssuGmfOperationCompleted);
            }
            this.InvokeAsync("AnnulerInscriptionPersAssuGmf", new object[] {
                        _strNoGmf,
                        _strIdUtilisateur,
                        _strNamPersAssu,
                        _strMessage}, this.AnnulerInscriptionPersAssuGmfOperationCompleted, userState);
        }

        private void OnAnnulerInscriptionPersAssuGmfOperationCompleted(object arg) {
            if ((this.AnnulerInscriptionPersAssuGmfCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AnnulerInscriptionPersAssuGmfCompleted(this, new AnnulerInscriptionPersAssuGmfCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/RAMQ.GM.GMB1_InscrPersAssuExt_ws/InscrPersAssu/AnnulerInscriptionP" +
            "ersAssuGmfNouveauNe", RequestElementName="AnnulerInscriptionPersAssuGmfNouveauNe", RequestNamespace="http://tempuri.org/RAMQ.GM.GMB1_InscrPersAssuExt_ws/InscrPersAssu", ResponseElementName="AnnulerInscriptionPersAssuGmfNouveauNeResponse", ResponseNamespace="http://tempuri.org/RAMQ.GM.GMB1_InscrPersAssuExt_ws/InscrPersAssu", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.WebMethodAttribute(MessageName="AnnulerInscriptionPersAssuGmf1")]
        public void AnnulerInscriptionPersAssuGmf(string _strNoGmf, string _strIdUtilisateur, string _strPrenomPersAssu, string _strNamParent, ref string _strMessage) {
            object[] results = this.Invoke("AnnulerInscriptionPersAssuGmf1", new object[] {
                        _strNoGmf,
                        _strIdUtilisateur,
                        _strPrenomPersAssu,
                        _strNamParent,
                        _strMessage});
            _strMessage = ((string)(results[0]));
        }
        
        /// <remarks/>
        public void AnnulerInscriptionPersAssuGmf1Async(string _strNoGmf, string _strIdUtilisateur, string _strPrenomPersAssu, string _strNamParent, string _strMessage) {
            this.AnnulerInscriptionPersAssuGmf1Async(_strNoGmf, _strIdUtilisateur, _strPrenomPersAssu, _strNamParent, _strMessage, null);
        }
        
        /// <remarks/>
        public void AnnulerInscriptionPersAssuGmf1Async(string _strNoGmf, string _strIdUtilisateur, string _strPrenomPersAssu, string _strNamParent, string _strMessage, object userState) {
            if ((this.AnnulerInscriptionPersAssuGmf1OperationCompleted == null)) {
                this.AnnulerInscriptionPersAssuGmf1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnAnnulerInscriptionPersAssuGmf1OperationCompleted);
            }
            this.InvokeAsync("AnnulerInscriptionPersAssuGmf1", new object[] {
                        _strNoGmf,
                        _strIdUtilisateur,
                        _strPrenomPersAssu,
                        _strNamParent,
                        _strMessage}, this.AnnulerInscriptionPersAssuGmf1OperationCompleted, userState);
        }

        private void OnAnnulerInscriptionPersAssuGmf1OperationCompleted(object arg) {
            if ((this.AnnulerInscriptionPersAssuGmf1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AnnulerInscriptionPersAssuGmf1Completed(this, new AnnulerInscriptionPersAssuGmf1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/RAMQ.GM.GMB1_InscrPersAssuExt_ws/InscrPersAssu/RegenererFormulaireP" +
            "ersAssuGmf", RequestNamespace="http://tempuri.org/RAMQ.GM.GMB1_InscrPersAssuExt_ws/InscrPersAssu", ResponseNamespace="http://tempuri.org/RAMQ.GM.GMB1_InscrPersAssuExt_ws/InscrPersAssu", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void RegenererFormulairePersAssuGmf(string _strNoGmf, string _strIdUtilisateur, string _strNamPersAssu, ref string _strMessage) {
            object[] results = this.Invoke("RegenererFormulairePersAssuGmf", new object[] {
                        _strNoGmf,
                        _strIdUtilisateur,
                        _strNamPersAssu,
                        _strMessage});
            _strMessage = ((string)(results[0]));
        }
        
        /// <remarks/>
        public void RegenererFormulairePersAssuGmfAsync(string _strNoGmf, string _strIdUtilisateur, string _strNamPersAssu, string _strMessage) {
            this.RegenererFormulairePersAssuGmfAsync(_strNoGmf, _strIdUtilisateur, _strNamPersAssu, _strMessage, null);
        }
        
        /// <remarks/>
        public void RegenererFormulairePersAssuGmfAsync(string _strNoGmf, string _strIdUtilisateur, string _strNamPersAssu, string _strMessage, object userState) {
            if ((this.RegenererFormulairePersAssuGmfOperationCompleted == null)) {
                this.RegenererFormulairePersAssuGmfOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRegenererFormulairePersAssuGmfOperationCompleted);
            }
            this.InvokeAsync("RegenererFormulairePersAssuGmf", new object[] {
                        _strNoGmf,
                        _strIdUtilisateur,
                        _strNamPersAssu,
                        _strMessage}, this.RegenererFormulairePersAssuGmfOperationCompleted, userState);
        }

        private void OnRegenererFormulairePersAssuGmfOperationCompleted(object arg) {
            if ((this.RegenererFormulairePersAssuGmfCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RegenererFormulairePersAssuGmfCompleted(this, new RegenererFormulairePersAssuGmfCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/RAMQ.GM.GMB1_InscrPersAssuExt_ws/InscrPersAssu/RegenererFormulaireP" +
            "ersAssuGmfNouveauNe", RequestElementName="RegenererFormulairePersAssuGmfNouveauNe", RequestNamespace="http://tempuri.org/RAMQ.GM.GMB1_InscrPersAssuExt_ws/InscrPersAssu", ResponseElementName="RegenererFormulairePersAssuGmfNouveauNeResponse", ResponseNamespace="http://tempuri.org/RAMQ.GM.GMB1_InscrPersAssuExt_ws/InscrPersAssu", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.WebMethodAttribute(MessageName="RegenererFormulairePersAssuGmf1")]
        public void RegenererFormulairePersAssuGmf(string _strNoGmf, string _strIdUtilisateur, string _strPrenomPersAssu, string _strNamParent, ref string _strMessage) {
            object[] results = this.Invoke("RegenererFormulairePersAssuGmf1", new object[] {
                        _strNoGmf,
                        _strIdUtilisateur,
                        _strPrenomPersAssu,
                        _strNamParent,
                        _strMessage});
            _strMessage = ((string)(results[0]));
        }
        
        /// <remarks/>
        public void RegenererFormulairePersAssuGmf1Async(string _strNoGmf, string _strIdUtilisateur, string _strPrenomPersAssu, string _strNamParent, string _strMessage) {
            this.RegenererFormulairePersAssuGmf1Async(_strNoGmf, _strIdUtilisateur, _strPrenomPersAssu, _strNamParent, _strMessage, null);
        }
        
        /// <remarks/>
        public void RegenererFormulairePersAssuGmf1Async(string _strNoGmf, string _strIdUtilisateur, string _strPrenomPersAssu, string _strNamParent, string _strMessage, object userState) {
            if ((this.RegenererFormulairePersAssuGmf1OperationCompleted == null)) {
                this.RegenererFormulairePersAssuGmf1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnRegenererFormulairePersAssuGmf1OperationCompleted);
            }
            this.InvokeAsync("RegenererFormulairePersAssuGmf1", new object[] {
                        _strNoGmf,
                        _strIdUtilisateur,
                        _strPrenomPersAssu,
                        _strNamParent,
                        _strMessage}, this.RegenererFormulairePersAssuGmf1OperationCompleted, userState);
        }

        private void OnRegenererFormulairePersAssuGmf1OperationCompleted(object arg) {
            if ((this.RegenererFormulairePersAssuGmf1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RegenererFormulairePersAssuGmf1Completed(this, new RegenererFormulairePersAssuGmf1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/RAMQ.GM.GMB1_InscrPersAssuExt_ws/InscrPersAssu/ObtenirListePersAssu" +
            "Gmf", RequestNamespace="http://tempuri.org/RAMQ.GM.GMB1_InscrPersAssuExt_ws/InscrPersAssu", ResponseNamespace="http://tempuri.org/RAMQ.GM.GMB1_InscrPersAssuExt_ws/InscrPersAssu", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ObtenirListePersAssuGmf(string _strNoGmf, string _strIdUtilisateur, ref string _strMessage) {
            object[] results = this.Invoke("ObtenirListePersAssuGmf", new object[] {
                        _strNoGmf,
                        _strIdUtilisateur,
                        _strMessage});
            _strMessage = ((string)(results[0]));
        }
        
        /// <remarks/>
        public void ObtenirListePersAssuGmfAsync(string _strNoGmf, string _strIdUtilisateur, string _strMessage) {
            this.ObtenirListePersAssuGmfAsync(_strNoGmf, _strIdUtilisateur, _strMessage, null);
        }
        
        /// <remarks/>
        public void ObtenirListePersAssuGmfAsync(string _strNoGmf, string _strIdUtilisateur, string _strMessage, object userState) {
            if ((this.ObtenirListePersAssuGmfOperationCompleted == null)) {
                this.ObtenirListePersAssuGmfOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObtenirListePersAssuGmfOperationCompleted);
            }
            this.InvokeAsync("ObtenirListePersAssuGmf", new object[] {
                        _strNoGmf,
                        _strIdUtilisateur,
                        _strMessage}, this.ObtenirListePersAssuGmfOperationCompleted, userState);
        }

        private void OnObtenirListePersAssuGmfOperationCompleted(object arg) {
            if ((this.ObtenirListePersAssuGmfCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObtenirListePersAssuGmfCompleted(this, new ObtenirListePersAssuGmfCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/RAMQ.GM.GMB1_InscrPersAssuExt_ws/InscrPersAssu/ModifierInscriptionP" +
            "ersAssuGmf", RequestNamespace="http://tempuri.org/RAMQ.GM.GMB1_InscrPersAssuExt_ws/InscrPersAssu", ResponseNamespace="http://tempuri.org/RAMQ.GM.GMB1_InscrPersAssuExt_ws/InscrPersAssu", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ModifierInscriptionPersAssuGmf(string _strNoGmf, string _strIdUtilisateur, string _strNamPersAssu, string _strTypChang, ref string _strMessage) {
            object[] results = this.Invoke("ModifierInscriptionPersAssuGmf", new object[] {
                        _strNoGmf,
                        _strIdUtilisateur,
                        _strNamPersAssu,
                        _strTypChang,
                        _strMessage});
            _strMessage = ((string)(results[0]));
        }
        
        /// <remarks/>
        public void ModifierInscriptionPersAssuGmfAsync(string _strNoGmf, string _strIdUtilisateur, string _strNamPersAssu, string _strTypChang, string _strMessage) {
            this.ModifierInscriptionPersAssuGmfAsync(_strNoGmf, _strIdUtilisateur, _strNamPersAssu, _strTypChang, _strMessage, null);
        }
        
        /// <remarks/>
        public void ModifierInscriptionPersAssuGmfAsync(string _strNoGmf, string _strIdUtilisateur, string _strNamPersAssu, string _strTypChang, string _strMessage, object userState) {
            if ((this.ModifierInscriptionPersAssuGmfOperationCompleted == null)) {
                this.ModifierInscriptionPersAssuGmfOperationCompleted = new System.Threading.SendOrPostCallback(this.OnModifierInscriptionPersAssuGmfOperationCompleted);
            }
            this.InvokeAsync("ModifierInscriptionPersAssuGmf", new object[] {
                        _strNoGmf,
                        _strIdUtilisateur,
                        _strNamPersAssu,
                        _strTypChang,
                        _strMessage}, this.ModifierInscriptionPersAssuGmfOperationCompleted, userState);
        }

        private void OnModifierInscriptionPersAssuGmfOperationCompleted(object arg) {
            if ((this.ModifierInscriptionPersAssuGmfCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ModifierInscriptionPersAssuGmfCompleted(this, new ModifierInscriptionPersAssuGmfCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/RAMQ.GM.GMB1_InscrPersAssuExt_ws/InscrPersAssu/ModifierInscriptionP" +
            "ersAssuGmfNouveauNe", RequestElementName="ModifierInscriptionPersAssuGmfNouveauNe", RequestNamespace="http://tempuri.org/RAMQ.GM.GMB1_InscrPersAssuExt_ws/InscrPersAssu", ResponseElementName="ModifierInscriptionPersAssuGmfNouveauNeResponse", ResponseNamespace="http://tempuri.org/RAMQ.GM.GMB1_InscrPersAssuExt_ws/InscrPersAssu", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.WebMethodAttribute(MessageName="ModifierInscriptionPersAssuGmf1")]
        public void ModifierInscriptionPersAssuGmf(string _strNoGmf, string _strIdUtilisateur, string _strPrenomPersAssu, string _strNamParent, string _strTypChang, ref string _strMessage) {
            object[] results = this.Invoke("ModifierInscriptionPersAssuGmf1", new object[] {
                        _strNoGmf,
                        _strIdUtilisateur,
                        _strPrenomPersAssu,
                        _strNamParent,
                        _strTypChang,
                        _strMessage});
            _strMessage = ((string)(results[0]));
        }
        
        /// <remarks/>
        public void ModifierInscriptionPersAssuGmf1Async(string _strNoGmf, string _strIdUtilisateur, string _strPrenomPersAssu, string _strNamParent, string _strTypChang, string _strMessage) {
            this.ModifierInscriptionPersAssuGmf1Async(_strNoGmf, _strIdUtilisateur, _strPrenomPersAssu, _strNamParent, _strTypChang, _strMessage, null);
        }
        
        /// <remarks/>
        public void ModifierInscriptionPersAssuGmf1Async(string _strNoGmf, string _strIdUtilisateur, string _strPrenomPersAssu, string _strNamParent, string _strTypChang, string _strMessage, object userState) {
            if ((this.ModifierInscriptionPersAssuGmf1OperationCompleted == null)) {
                this.ModifierInscriptionPersAssuGmf1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnModifierInscriptionPersAssuGmf1OperationCompleted);
            }
            this.InvokeAsync("ModifierInscriptionPersAssuGmf1", new object[] {
                        _strNoGmf,
                        _strIdUtilisateur,
                        _strPrenomPersAssu,
                        _strNamParent,
                        _strTypChang,
                        _strMessage}, this.ModifierInscriptionPersAssuGmf1OperationCompleted, userState);
        }

        private void OnModifierInscriptionPersAssuGmf1OperationCompleted(object arg) {
            if ((this.ModifierInscriptionPersAssuGmf1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ModifierInscriptionPersAssuGmf1Completed(this, new ModifierInscriptionPersAssuGmf1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/RAMQ.GM.GMB1_InscrPersAssuExt_ws/InscrPersAssu/DesinscrirePersAss" +
            "uGmf", RequestNamespace="http://tempuri.org/RAMQ.GM.GMB1_InscrPersAssuExt_ws/InscrPersAssu", ResponseNamespace="http://tempuri.org/RAMQ.GM.GMB1_InscrPersAssuExt_ws/InscrPersAssu", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DesinscrirePersAssuGmf(string _strNoGmf, string _strIdUtilisateur, string _strNamPersAssu, string _strRaison, string _strDatDesinscr, ref string _strMessage) {
            object[] results = this.Invoke("DesinscrirePersAssuGmf", new object[] {
                        _strNoGmf,
                        _strIdUtilisateur,
                        _strNamPersAssu,
                        _strRaison,
                        _strDatDesinscr,
                        _strMessage});
            _strMessage = ((string)(results[0]));
        }
        
        /// <remarks/>
        public void DesinscrirePersAssuGmfAsync(string _strNoGmf, string _strIdUtilisateur, string _strNamPersAssu, string _strRaison, string _strDatDesinscr, string _strMessage) {
            this.DesinscrirePersAssuGmfAsync(_strNoGmf, _strIdUtilisateur, _strNamPersAssu, _strRaison, _strDatDesinscr, _strMessage, null);
        }
        
        /// <remarks/>
        public void DesinscrirePersAssuGmfAsync(string _strNoGmf, string _strIdUtilisateur, string _strNamPersAssu, string _strRaison, string _strDatDesinscr, string _strMessage, object userState) {
            if ((this.DesinscrirePersAssuGmfOperationCompleted == null)) {
                this.DesinscrirePersAssuGmfOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDesinscrirePersAssuGmfOperationCompleted);
            }
            this.InvokeAsync("DesinscrirePersAssuGmf", new object[] {
                        _strNoGmf,
                        _strIdUtilisateur,
                        _strNamPersAssu,
                        _strRaison,
                        _strDatDesinscr,
                        _strMessage}, this.DesinscrirePersAssuGmfOperationCompleted, userState);
        }

        private void OnDesinscrirePersAssuGmfOperationCompleted(object arg) {
            if ((this.DesinscrirePersAssuGmfCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DesinscrirePersAssuGmfCompleted(this, new DesinscrirePersAssuGmfCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/RAMQ.GM.GMB1_InscrPersAssuExt_ws/InscrPersAssu/DesinscrirePersAss" +
            "uGmfNouveauNe", RequestElementName="DesinscrirePersAssuGmfNouveauNe", RequestNamespace="http://tempuri.org/RAMQ.GM.GMB1_InscrPersAssuExt_ws/InscrPersAssu", ResponseElementName="DesinscrirePersAssuGmfNouveauNeResponse", ResponseNamespace="http://tempuri.org/RAMQ.GM.GMB1_InscrPersAssuExt_ws/InscrPersAssu", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.WebMethodAttribute(MessageName="DesinscrirePersAssuGmf1")]
        public void DesinscrirePersAssuGmf(string _strNoGmf, string _strIdUtilisateur, string _strPrenomPersAssu, string _strNamParent, string _strRaison, string _strDatDesinscr, ref string _strMessage) {
            object[] results = this.Invoke("DesinscrirePersAssuGmf1", new object[] {
                        _strNoGmf,
                        _strIdUtilisateur,
                        _strPrenomPersAssu,
                        _strNamParent,
                        _strRaison,
                        _strDatDesinscr,
                        _strMessage});
            _strMessage = ((string)(results[0]));
        }
        
        /// <remarks/>
        public void DesinscrirePersAssuGmf1Async(string _strNoGmf, string _strIdUtilisateur, string _strPrenomPersAssu, string _strNamParent, string _strRaison, string _strDatDesinscr, string _strMessage) {
            this.DesinscrirePersAssuGmf1Async(_strNoGmf, _strIdUtilisateur, _strPrenomPersAssu, _strNamParent, _strRaison, _strDatDesinscr, _strMessage, null);
        }
        
        /// <remarks/>
        public void DesinscrirePersAssuGmf1Async(string _strNoGmf, string _strIdUtilisateur, string _strPrenomPersAssu, string _strNamParent, string _strRaison, string _strDatDesinscr, string _strMessage, object userState) {
            if ((this.DesinscrirePersAssuGmf1OperationCompleted == null)) {
                this.DesinscrirePersAssuGmf1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnDesinscrirePersAssuGmf1OperationCompleted);
            }
            this.InvokeAsync("DesinscrirePersAssuGmf1", new object[] {
                        _strNoGmf,
                        _strIdUtilisateur,
                        _strPrenomPersAssu,
                        _strNamParent,
                        _strRaison,
                        _strDatDesinscr,
                        _strMessage}, this.DesinscrirePersAssuGmf1OperationCompleted, userState);
        }

        private void OnDesinscrirePersAssuGmf1OperationCompleted(object arg) {
            if ((this.DesinscrirePersAssuGmf1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DesinscrirePersAssuGmf1Completed(this, new DesinscrirePersAssuGmf1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
        
        private bool IsLocalFileSystemWebService(string url) {
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }
}
