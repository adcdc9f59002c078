namespace XServerWS.XSequenceWebReference {
    using System.Xml.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xsequence.xserver.ptvag.com")]
    public class LimitValues : TransientVO {
        
        private int maxStopWastedPeriodField;

        private bool maxStopWastedPeriodFieldSpecified;

        private int maxTourDrivingPeriodField;

        private bool maxTourDrivingPeriodFieldSpecified;

        private int maxTourPeriodField;

        private bool maxTourPeriodFieldSpecified;

        private int maxTourWastedPeriodField;

        private bool maxTourWastedPeriodFieldSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int maxStopWastedPeriod {
            get {
                return this.maxStopWastedPeriodField;
            }
            set {
                this.maxStopWastedPeriodField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool maxStopWastedPeriodSpecified {
            get {
                return this.maxStopWastedPeriodFieldSpecified;
            }
            set {
                this.maxStopWastedPeriodFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int maxTourDrivingPeriod {
            get {
                return this.maxTourDrivingPeriodField;
            }
            set {
                this.maxTourDrivingPeriodField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool maxTourDrivingPeriodSpecified {
            get {
                return this.maxTourDrivingPeriodFieldSpecified;
            }
            set {
                this.maxTourDrivingPeriodFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int maxTourPeriod {
            get {
                return this.maxTourPeriodField;
            }
            set {
                this.maxTourPeriodField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool maxTourPeriodSpecified {
            get {
                return this.maxTourPeriodFieldSpecified;
            }
            set {
                this.maxTourPeriodFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int maxTourWastedPeriod {
            get {
                return this.maxTourWastedPeriodField;
            }
            set {
                this.maxTourWastedPeriodField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool maxTourWastedPeriodSpecified {
            get {
                return this.maxTourWastedPeriodFieldSpecified;
            }
            set {
                this.maxTourWastedPeriodFieldSpecified = value;
            }
        }
    }
}
