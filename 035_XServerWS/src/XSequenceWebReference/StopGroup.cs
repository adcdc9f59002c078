namespace XServerWS.XSequenceWebReference {
    using System.Xml.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xsequence.xserver.ptvag.com")]
    public class StopGroup : TransientVO {
        
        private int[] wrappedStopIDsField;
        
        private int earliestLastSoSField;

        private bool earliestLastSoSFieldSpecified;

        private int latestFirstEoSField;

        private bool latestFirstEoSFieldSpecified;

        private int maxServiceDistanceField;

        private bool maxServiceDistanceFieldSpecified;

        private int minServiceDistanceField;

        private bool minServiceDistanceFieldSpecified;

        [System.Xml.Serialization.XmlArrayItemAttribute("Int", Namespace="http://wrappertypes.service.jabba.ptvag.com", IsNullable=false)]
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public int[] wrappedStopIDs {
            get {
                return this.wrappedStopIDsField;
            }
            set {
                this.wrappedStopIDsField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int earliestLastSoS {
            get {
                return this.earliestLastSoSField;
            }
            set {
                this.earliestLastSoSField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool earliestLastSoSSpecified {
            get {
                return this.earliestLastSoSFieldSpecified;
            }
            set {
                this.earliestLastSoSFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int latestFirstEoS {
            get {
                return this.latestFirstEoSField;
            }
            set {
                this.latestFirstEoSField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool latestFirstEoSSpecified {
            get {
                return this.latestFirstEoSFieldSpecified;
            }
            set {
                this.latestFirstEoSFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int maxServiceDistance {
            get {
                return this.maxServiceDistanceField;
            }
            set {
                this.maxServiceDistanceField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool maxServiceDistanceSpecified {
            get {
                return this.maxServiceDistanceFieldSpecified;
            }
            set {
                this.maxServiceDistanceFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int minServiceDistance {
            get {
                return this.minServiceDistanceField;
            }
            set {
                this.minServiceDistanceField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool minServiceDistanceSpecified {
            get {
                return this.minServiceDistanceFieldSpecified;
            }
            set {
                this.minServiceDistanceFieldSpecified = value;
            }
        }
    }
}
