namespace XServerWS.XSequenceWebReference {
    using System.Xml.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xsequence.xserver.ptvag.com")]
    public class DimaParams : TransientVO {
        
        private bool deleteAfterUsageField;

        private bool deleteAfterUsageFieldSpecified;

        private bool deleteBeforeUsageField;

        private bool deleteBeforeUsageFieldSpecified;

        private int dimaIDField;

        private bool dimaIDFieldSpecified;

        private sbyte optimizationField;

        private bool optimizationFieldSpecified;

        private string speedProfileField;

        private VehicleType vehicleTypeField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool deleteAfterUsage {
            get {
                return this.deleteAfterUsageField;
            }
            set {
                this.deleteAfterUsageField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool deleteAfterUsageSpecified {
            get {
                return this.deleteAfterUsageFieldSpecified;
            }
            set {
                this.deleteAfterUsageFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool deleteBeforeUsage {
            get {
                return this.deleteBeforeUsageField;
            }
            set {
                this.deleteBeforeUsageField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool deleteBeforeUsageSpecified {
            get {
                return this.deleteBeforeUsageFieldSpecified;
            }
            set {
                this.deleteBeforeUsageFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int dimaID {
            get {
                return this.dimaIDField;
            }
            set {
                this.dimaIDField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dimaIDSpecified {
            get {
                return this.dimaIDFieldSpecified;
            }
            set {
                this.dimaIDFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public sbyte optimization {
            get {
                return this.optimizationField;
            }
            set {
                this.optimizationField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool optimizationSpecified {
            get {
                return this.optimizationFieldSpecified;
            }
            set {
                this.optimizationFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string speedProfile {
            get {
                return this.speedProfileField;
            }
            set {
                this.speedProfileField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public VehicleType vehicleType {
            get {
                return this.vehicleTypeField;
            }
            set {
                this.vehicleTypeField = value;
            }
        }
    }
}
