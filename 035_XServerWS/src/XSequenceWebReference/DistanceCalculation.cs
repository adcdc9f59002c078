namespace XServerWS.XSequenceWebReference {
    using System.Xml.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xsequence.xserver.ptvag.com")]
    public class DistanceCalculation : TransientVO {
        
        private DimaParams dimaParamsField;
        
        private DistanceMatrix distanceMatrixField;
        
        private DimaCoordFormat dimaCoordFormatField;
        
        private DistanceType distanceTypeField;
        
        private double drivingPeriodFactorField;

        private bool drivingPeriodFactorFieldSpecified;

        private int geometricSpeedField;

        private bool geometricSpeedFieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public DimaParams dimaParams {
            get {
                return this.dimaParamsField;
            }
            set {
                this.dimaParamsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public DistanceMatrix distanceMatrix {
            get {
                return this.distanceMatrixField;
            }
            set {
                this.distanceMatrixField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public DimaCoordFormat dimaCoordFormat {
            get {
                return this.dimaCoordFormatField;
            }
            set {
                this.dimaCoordFormatField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public DistanceType distanceType {
            get {
                return this.distanceTypeField;
            }
            set {
                this.distanceTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double drivingPeriodFactor {
            get {
                return this.drivingPeriodFactorField;
            }
            set {
                this.drivingPeriodFactorField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool drivingPeriodFactorSpecified {
            get {
                return this.drivingPeriodFactorFieldSpecified;
            }
            set {
                this.drivingPeriodFactorFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int geometricSpeed {
            get {
                return this.geometricSpeedField;
            }
            set {
                this.geometricSpeedField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool geometricSpeedSpecified {
            get {
                return this.geometricSpeedFieldSpecified;
            }
            set {
                this.geometricSpeedFieldSpecified = value;
            }
        }
    }
}
