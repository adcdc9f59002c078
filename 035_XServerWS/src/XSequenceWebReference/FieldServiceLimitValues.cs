namespace XServerWS.XSequenceWebReference {
    using System.Xml.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xsequence.xserver.ptvag.com")]
    public class FieldServiceLimitValues : TransientVO {
        
        private int homeDistanceRadiusField;

        private bool homeDistanceRadiusFieldSpecified;

        private int maxStopCountOIField;

        private bool maxStopCountOIFieldSpecified;

        private int maxStopWaitingPeriodField;

        private bool maxStopWaitingPeriodFieldSpecified;

        private int maxTourDistanceOIField;

        private bool maxTourDistanceOIFieldSpecified;

        private int maxTourPeriodOIField;

        private bool maxTourPeriodOIFieldSpecified;

        private int maxTourWaitingPeriodOIField;

        private bool maxTourWaitingPeriodOIFieldSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int homeDistanceRadius {
            get {
                return this.homeDistanceRadiusField;
            }
            set {
                this.homeDistanceRadiusField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool homeDistanceRadiusSpecified {
            get {
                return this.homeDistanceRadiusFieldSpecified;
            }
            set {
                this.homeDistanceRadiusFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int maxStopCountOI {
            get {
                return this.maxStopCountOIField;
            }
            set {
                this.maxStopCountOIField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool maxStopCountOISpecified {
            get {
                return this.maxStopCountOIFieldSpecified;
            }
            set {
                this.maxStopCountOIFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int maxStopWaitingPeriod {
            get {
                return this.maxStopWaitingPeriodField;
            }
            set {
                this.maxStopWaitingPeriodField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool maxStopWaitingPeriodSpecified {
            get {
                return this.maxStopWaitingPeriodFieldSpecified;
            }
            set {
                this.maxStopWaitingPeriodFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int maxTourDistanceOI {
            get {
                return this.maxTourDistanceOIField;
            }
            set {
                this.maxTourDistanceOIField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool maxTourDistanceOISpecified {
            get {
                return this.maxTourDistanceOIFieldSpecified;
            }
            set {
                this.maxTourDistanceOIFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int maxTourPeriodOI {
            get {
                return this.maxTourPeriodOIField;
            }
            set {
                this.maxTourPeriodOIField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool maxTourPeriodOISpecified {
            get {
                return this.maxTourPeriodOIFieldSpecified;
            }
            set {
                this.maxTourPeriodOIFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int maxTourWaitingPeriodOI {
            get {
                return this.maxTourWaitingPeriodOIField;
            }
            set {
                this.maxTourWaitingPeriodOIField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool maxTourWaitingPeriodOISpecified {
            get {
                return this.maxTourWaitingPeriodOIFieldSpecified;
            }
            set {
                this.maxTourWaitingPeriodOIFieldSpecified = value;
            }
        }
    }
}
