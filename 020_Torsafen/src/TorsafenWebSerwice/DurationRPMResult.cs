namespace Torsafen.TorsafenWebSerwice
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public partial class DurationRPMResult
    {
        private int? durationGreenRPMField;
        
        private int? durationYellowRPMField;
        
        private int? durationRedRPMField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public int? DurationGreenRPM
        {
            get
            {
                return this.durationGreenRPMField;
            }
            set
            {
                this.durationGreenRPMField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public int? DurationYellowRPM
        {
            get
            {
                return this.durationYellowRPMField;
            }
            set
            {
                this.durationYellowRPMField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public int? DurationRedRPM
        {
            get
            {
                return this.durationRedRPMField;
            }
            set
            {
                this.durationRedRPMField = value;
            }
        }
    }
}
