namespace DorleMex.TelviVex.Core.TelviVex.Exchanger {
    using System.Web.Services.Protocols;
    using System.Web.Services;
    using System.ComponentModel;
    

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.1433")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="PMISBridgeSoap", Namespace="http://www.telvivex.example/")]
    public class PMISBridge : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public PMISBridge() {
            this.Url = global::DorleMex.TelviVex.Core.Properties.Settings.Default.DorleMex_TelviVex_Core_TelviVex_Exchanger_PMISBridge;
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.telvivex.example/SetPatientBatch2", RequestNamespace="http://www.telvivex.example/", ResponseNamespace="http://www.telvivex.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SetPatientBatch2(Transaction transaction, WSPatient2[] patients, string userName, string password) {
            object[] results = this.Invoke("SetPatientBatch2", new object[] {
                        transaction,
                        patients,
                        userName,
                        password});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.telvivex.example/GetPrescriptionsFromPMISId", RequestNamespace="http://www.telvivex.example/", ResponseNamespace="http://www.telvivex.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WSPrescriptions GetPrescriptionsFromPMISId(string clinicId, string pmisId, string userName, string password) {
            object[] results = this.Invoke("GetPrescriptionsFromPMISId", new object[] {
                        clinicId,
                        pmisId,
                        userName,
                        password});
            return ((WSPrescriptions)(results[0]));
        }
    }
}
