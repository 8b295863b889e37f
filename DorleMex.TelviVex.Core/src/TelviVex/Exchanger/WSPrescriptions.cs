namespace DorleMex.TelviVex.Core.TelviVex.Exchanger {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.1433")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.telvivex.example/")]
    public class WSPrescriptions {
        
        private WSResult resultField;
        
        private WSPrescription[] prescriptionsField;
        
        public WSResult Result {
            get {
                return this.resultField;
            }
            set {
                this.resultField = value;
            }
        }
        
        public WSPrescription[] Prescriptions {
            get {
                return this.prescriptionsField;
            }
            set {
                this.prescriptionsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.1433")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.telvivex.example/")]
    public class WSResult {
        
        private int codeField;
        
        private string messageFrField;
        
        public int Code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
            }
        }
        
        public string MessageFr {
            get {
                return this.messageFrField;
            }
            set {
                this.messageFrField = value;
            }
        }
    }
}
