namespace DorleMex.ZalveLio.Core.Ramq.Password {
    using System.Web.Services.Protocols;
    using System.Web.Services;
    using System.ComponentModel;
    

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.1433")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ChangMotpsIdMachinSoap", Namespace="http://tempuri.org/RAMQ.AGS.YRE1_ChangMotpsIdMachin_ws/ChangMotpsIdMachin")]
    public class ChangMotpsIdMachin : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public ChangMotpsIdMachin() {
            this.Url = Constants.PasswordUpdaterWebServiceURL;
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/RAMQ.AGS.YRE1_ChangMotpsIdMachin_ws/ChangMotpsIdMachin/ChangerMotPasseIdMachine", RequestNamespace="http://tempuri.org/RAMQ.AGS.YRE1_ChangMotpsIdMachin_ws/ChangMotpsIdMachin", ResponseNamespace="http://tempuri.org/RAMQ.AGS.YRE1_ChangMotpsIdMachin_ws/ChangMotpsIdMachin", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ChangerMotPasseIdMachine(string _strIdMachine, string _strMotPasse, string _strNouveauMotPasse, ref string _strMessage) {
            object[] results = this.Invoke("ChangerMotPasseIdMachine", new object[] {
                        _strIdMachine,
                        _strMotPasse,
                        _strNouveauMotPasse,
                        _strMessage});
            _strMessage = ((string)(results[0]));
        }
    }
}
