namespace Torsafen.TorsafenWebSerwice
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public partial class EcoScoreSelection
    {
        private Identifier[] driversField;
        
        private DateTimeRangeSelection dateTimeRangeSelectionField;
        
        private enumEcoScoreScope ecoScoreScopeField;
        
        /// <remarks/>
        public Identifier[] Drivers
        {
            get
            {
                return this.driversField;
            }
            set
            {
                this.driversField = value;
            }
        }
        
        /// <remarks/>
        public DateTimeRangeSelection DateTimeRangeSelection
        {
            get
            {
                return this.dateTimeRangeSelectionField;
            }
            set
            {
                this.dateTimeRangeSelectionField = value;
            }
        }
        
        /// <remarks/>
        public enumEcoScoreScope EcoScoreScope
        {
            get
            {
                return this.ecoScoreScopeField;
            }
            set
            {
                this.ecoScoreScopeField = value;
            }
        }
    }
}
