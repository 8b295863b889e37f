namespace DorleMex.TelviVex.Core.TelviVex.Exchanger {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.1433")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.telvivex.example/")]
    public class WSPrescription {
        
        private string doctorLicenseNoField;
        
        private string prescriptionDateTimeField;
        
        private string productNameField;
        
        private string productFormField;
        
        private string productStrengthField;
        
        private string dINField;
        
        private string quantityField;
        
        private string refillsField;
        
        private string refillsDurationField;
        
        private string sigManualField;
        
        private string sigDosageField;
        
        private string sigFormField;
        
        private string sigFrequenceField;
        
        private string sigSpecifierField;
        
        private string sigPRNField;
        
        private string treatmentDurationField;
        
        private string instructionsField;
        
        private string manualPrescriptionContentField;
        
        private string narcoticIntervalField;
        
        private string narcoticTotalQuantityField;
        
        private string statusField;
        
        private string statusIDField;
        
        private string ceasingReasonField;
        
        private string dispenseAsWrittenField;
        
        private string parentQtyDifferenceField;
        
        private string endingDateField;
        
        private string lastModifiedByNameField;
        
        private string lastModifiedDateField;
        
        public string DoctorLicenseNo {
            get {
                return this.doctorLicenseNoField;
            }
            set {
                this.doctorLicenseNoField = value;
            }
        }
        
        public string PrescriptionDateTime {
            get {
                return this.prescriptionDateTimeField;
            }
            set {
                this.prescriptionDateTimeField = value;
            }
        }
        
        public string ProductName {
            get {
                return this.productNameField;
            }
            set {
                this.productNameField = value;
            }
        }
        
        public string ProductForm {
            get {
                return this.productFormField;
            }
            set {
                this.productFormField = value;
            }
        }
        
        public string ProductStrength {
            get {
                return this.productStrengthField;
            }
            set {
                this.productStrengthField = value;
            }
        }
        
        public string DIN {
            get {
                return this.dINField;
            }
            set {
                this.dINField = value;
            }
        }
        
        public string Quantity {
            get {
                return this.quantityField;
            }
            set {
                this.quantityField = value;
            }
        }
        
        public string Refills {
            get {
                return this.refillsField;
            }
            set {
                this.refillsField = value;
            }
        }
        
        public string RefillsDuration {
            get {
                return this.refillsDurationField;
            }
            set {
                this.refillsDurationField = value;
            }
        }
        
        public string SigManual {
            get {
                return this.sigManualField;
            }
            set {
                this.sigManualField = value;
            }
        }
        
        public string SigDosage {
            get {
                return this.sigDosageField;
            }
            set {
                this.sigDosageField = value;
            }
        }
        
        public string SigForm {
            get {
                return this.sigFormField;
            }
            set {
                this.sigFormField = value;
            }
        }
        
        public string SigFrequence {
            get {
                return this.sigFrequenceField;
            }
            set {
                this.sigFrequenceField = value;
            }
        }
        
        public string SigSpecifier {
            get {
                return this.sigSpecifierField;
            }
            set {
                this.sigSpecifierField = value;
            }
        }
        
        public string SigPRN {
            get {
                return this.sigPRNField;
            }
            set {
                this.sigPRNField = value;
            }
        }
        
        public string TreatmentDuration {
            get {
                return this.treatmentDurationField;
            }
            set {
                this.treatmentDurationField = value;
            }
        }
        
        public string Instructions {
            get {
                return this.instructionsField;
            }
            set {
                this.instructionsField = value;
            }
        }
        
        public string ManualPrescriptionContent {
            get {
                return this.manualPrescriptionContentField;
            }
            set {
                this.manualPrescriptionContentField = value;
            }
        }
        
        public string NarcoticInterval {
            get {
                return this.narcoticIntervalField;
            }
            set {
                this.narcoticIntervalField = value;
            }
        }
        
        public string NarcoticTotalQuantity {
            get {
                return this.narcoticTotalQuantityField;
            }
            set {
                this.narcoticTotalQuantityField = value;
            }
        }
        
        public string Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        public string StatusID {
            get {
                return this.statusIDField;
            }
            set {
                this.statusIDField = value;
            }
        }
        
        public string CeasingReason {
            get {
                return this.ceasingReasonField;
            }
            set {
                this.ceasingReasonField = value;
            }
        }
        
        public string DispenseAsWritten {
            get {
                return this.dispenseAsWrittenField;
            }
            set {
                this.dispenseAsWrittenField = value;
            }
        }
        
        public string ParentQtyDifference {
            get {
                return this.parentQtyDifferenceField;
            }
            set {
                this.parentQtyDifferenceField = value;
            }
        }
        
        public string EndingDate {
            get {
                return this.endingDateField;
            }
            set {
                this.endingDateField = value;
            }
        }
        
        public string LastModifiedByName {
            get {
                return this.lastModifiedByNameField;
            }
            set {
                this.lastModifiedByNameField = value;
            }
        }
        
        public string LastModifiedDate {
            get {
                return this.lastModifiedDateField;
            }
            set {
                this.lastModifiedDateField = value;
            }
        }
    }
}
