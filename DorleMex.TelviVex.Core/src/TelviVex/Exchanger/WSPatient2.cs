namespace DorleMex.TelviVex.Core.TelviVex.Exchanger {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.1433")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.telvivex.example/")]
    public class WSPatient2 {
        
        private string patientidField;

        private string mergeidField;

        private int deleteField;

        private string firstnameField;

        private string lastnameField;

        private string birthdayField;

        private string genderField;

        private string namField;

        private string namexpirationField;

        private string addressField;

        private string cityField;

        private string provinceField;

        private string postalcodeField;

        private string homephoneField;

        private string workphoneField;

        private string dossierField;

        private string altdossierField;

        public string patientid {
            get {
                return this.patientidField;
            }
            set {
                this.patientidField = value;
            }
        }

        public string mergeid {
            get {
                return this.mergeidField;
            }
            set {
                this.mergeidField = value;
            }
        }

        public int delete {
            get {
                return this.deleteField;
            }
            set {
                this.deleteField = value;
            }
        }

        public string firstname {
            get {
                return this.firstnameField;
            }
            set {
                this.firstnameField = value;
            }
        }

        public string lastname {
            get {
                return this.lastnameField;
            }
            set {
                this.lastnameField = value;
            }
        }

        public string birthday {
            get {
                return this.birthdayField;
            }
            set {
                this.birthdayField = value;
            }
        }

        public string gender {
            get {
                return this.genderField;
            }
            set {
                this.genderField = value;
            }
        }

        public string nam {
            get {
                return this.namField;
            }
            set {
                this.namField = value;
            }
        }

        public string namexpiration {
            get {
                return this.namexpirationField;
            }
            set {
                this.namexpirationField = value;
            }
        }

        public string address {
            get {
                return this.addressField;
            }
            set {
                this.addressField = value;
            }
        }

        public string city {
            get {
                return this.cityField;
            }
            set {
                this.cityField = value;
            }
        }

        public string province {
            get {
                return this.provinceField;
            }
            set {
                this.provinceField = value;
            }
        }

        public string postalcode {
            get {
                return this.postalcodeField;
            }
            set {
                this.postalcodeField = value;
            }
        }

        public string homephone {
            get {
                return this.homephoneField;
            }
            set {
                this.homephoneField = value;
            }
        }

        public string workphone {
            get {
                return this.workphoneField;
            }
            set {
                this.workphoneField = value;
            }
        }

        public string dossier {
            get {
                return this.dossierField;
            }
            set {
                this.dossierField = value;
            }
        }

        public string altdossier {
            get {
                return this.altdossierField;
            }
            set {
                this.altdossierField = value;
            }
        }
    }
}
