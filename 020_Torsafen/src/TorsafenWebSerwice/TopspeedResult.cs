namespace Torsafen.TorsafenWebSerwice
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public partial class TopspeedResult
    {
        private int? durationTopspeedOverThresholdField;
        private int? topspeedFluctuationField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public int? DurationTopspeedOverThreshold
        {
            get
            {
                return this.durationTopspeedOverThresholdField;
            }
            set
            {
                this.durationTopspeedOverThresholdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public int? TopspeedFluctuation
        {
            get
            {
                return this.topspeedFluctuationField;
            }
            set
            {
                this.topspeedFluctuationField = value;
            }
        }
    }
}
