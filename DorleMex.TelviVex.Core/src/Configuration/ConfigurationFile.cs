namespace DorleMex.TelviVex.Core.Configuration {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/ConfigurationFileSchema.xsd")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://tempuri.org/ConfigurationFileSchema.xsd", IsNullable=false)]
    public class ConfigurationFile : System.ComponentModel.INotifyPropertyChanged {
        private string patientSourcePathField;

        private string userNameField;

        private string passwordField;

        private int lastTransactionIDField;

        private bool deactivateLogField;

        private string prescriptionSourcePathField;

        private string clinicIDField;

        public ConfigurationFile() {
            this.lastTransactionIDField = 1;
            this.deactivateLogField = false;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PatientSourcePath {
            get {
                return this.patientSourcePathField;
            }
            set {
                this.patientSourcePathField = value;
                this.RaisePropertyChanged("PatientSourcePath");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string UserName {
            get {
                return this.userNameField;
            }
            set {
                this.userNameField = value;
                this.RaisePropertyChanged("UserName");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Password {
            get {
                return this.passwordField;
            }
            set {
                this.passwordField = value;
                this.RaisePropertyChanged("Password");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(1)]
        public int LastTransactionID {
            get {
                return this.lastTransactionIDField;
            }
            set {
                this.lastTransactionIDField = value;
                this.RaisePropertyChanged("LastTransactionID");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool DeactivateLog {
            get {
                return this.deactivateLogField;
            }
            set {
                this.deactivateLogField = value;
                this.RaisePropertyChanged("DeactivateLog");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PrescriptionSourcePath {
            get {
                return this.prescriptionSourcePathField;
            }
            set {
                this.prescriptionSourcePathField = value;
                this.RaisePropertyChanged("PrescriptionSourcePath");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ClinicID {
            get {
                return this.clinicIDField;
            }
            set {
                this.clinicIDField = value;
                this.RaisePropertyChanged("ClinicID");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
