#pragma warning disable 1591

namespace DorleMex.ZalveLio.Core.Configuration {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/ConfigurationFileSchema.xsd")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://tempuri.org/ConfigurationFileSchema.xsd", IsNullable=false)]
    public class ConfigurationFile : System.ComponentModel.INotifyPropertyChanged {
        
        private string noGMFField;
        
        private string userIDField;
        
        private string machineIDField;
        
        private string machinePwdField;
        
        private string repositoryPathField;
        
        private System.DateTime lastPwdUpdateField;
        
        private bool lastPwdUpdateFieldSpecified;
        
        private int pwdUpdateFrequencyField;
        
        private bool answerGM0042Field;
        
        private bool answerGM0057Field;
        
        private bool answerGM0058Field;
        
        private bool answerGM0068Field;
        
        private bool answerGM0072Field;
        
        private int patientListReceiverTimeoutField;
        
        public ConfigurationFile() {
            this.pwdUpdateFrequencyField = 60;
            this.answerGM0042Field = true;
            this.answerGM0057Field = true;
            this.answerGM0058Field = true;
            this.answerGM0068Field = true;
            this.answerGM0072Field = true;
            this.patientListReceiverTimeoutField = 100000;
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string NoGMF {
            get {
                return this.noGMFField;
            }
            set {
                this.noGMFField = value;
                this.RaisePropertyChanged("NoGMF");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string UserID {
            get {
                return this.userIDField;
            }
            set {
                this.userIDField = value;
                this.RaisePropertyChanged("UserID");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string MachineID {
            get {
                return this.machineIDField;
            }
            set {
                this.machineIDField = value;
                this.RaisePropertyChanged("MachineID");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string MachinePwd {
            get {
                return this.machinePwdField;
            }
            set {
                this.machinePwdField = value;
                this.RaisePropertyChanged("MachinePwd");
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RepositoryPath {
            get {
                return this.repositoryPathField;
            }
            set {
                this.repositoryPathField = value;
                this.RaisePropertyChanged("RepositoryPath");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime LastPwdUpdate {
            get {
                return this.lastPwdUpdateField;
            }
            set {
                this.lastPwdUpdateField = value;
                this.RaisePropertyChanged("LastPwdUpdate");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LastPwdUpdateSpecified {
            get {
                return this.lastPwdUpdateFieldSpecified;
            }
            set {
                this.lastPwdUpdateFieldSpecified = value;
                this.RaisePropertyChanged("LastPwdUpdateSpecified");
            }
        }
        
        [System.ComponentModel.DefaultValueAttribute(60)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int PwdUpdateFrequency {
            get {
                return this.pwdUpdateFrequencyField;
            }
            set {
                this.pwdUpdateFrequencyField = value;
                this.RaisePropertyChanged("PwdUpdateFrequency");
            }
        }
        
        [System.ComponentModel.DefaultValueAttribute(true)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool AnswerGM0042 {
            get {
                return this.answerGM0042Field;
            }
            set {
                this.answerGM0042Field = value;
                this.RaisePropertyChanged("AnswerGM0042");
            }
        }
        
        [System.ComponentModel.DefaultValueAttribute(true)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool AnswerGM0057 {
            get {
                return this.answerGM0057Field;
            }
            set {
                this.answerGM0057Field = value;
                this.RaisePropertyChanged("AnswerGM0057");
            }
        }
        
        [System.ComponentModel.DefaultValueAttribute(true)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool AnswerGM0058 {
            get {
                return this.answerGM0058Field;
            }
            set {
                this.answerGM0058Field = value;
                this.RaisePropertyChanged("AnswerGM0058");
            }
        }
        
        [System.ComponentModel.DefaultValueAttribute(true)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool AnswerGM0068 {
            get {
                return this.answerGM0068Field;
            }
            set {
                this.answerGM0068Field = value;
                this.RaisePropertyChanged("AnswerGM0068");
            }
        }
        
        [System.ComponentModel.DefaultValueAttribute(true)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool AnswerGM0072 {
            get {
                return this.answerGM0072Field;
            }
            set {
                this.answerGM0072Field = value;
                this.RaisePropertyChanged("AnswerGM0072");
            }
        }

        [System.ComponentModel.DefaultValueAttribute(100000)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int PatientListReceiverTimeout {
            get {
                return this.patientListReceiverTimeoutField;
            }
            set {
                this.patientListReceiverTimeoutField = value;
                this.RaisePropertyChanged("PatientListReceiverTimeout");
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

#pragma warning restore 1591
