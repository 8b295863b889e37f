namespace DorleMex.TelviVex.Core.TelviVex.Exchanger {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.1433")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.telvivex.example/")]
    public class Transaction {
        
        private int transactionidField;
        
        private string engineField;
        
        private string senderField;
        
        private string versionField;
        
        public int transactionid {
            get {
                return this.transactionidField;
            }
            set {
                this.transactionidField = value;
            }
        }
        
        public string engine {
            get {
                return this.engineField;
            }
            set {
                this.engineField = value;
            }
        }
        
        public string sender {
            get {
                return this.senderField;
            }
            set {
                this.senderField = value;
            }
        }
        
        public string version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }
    }
}
