namespace Torsafen.TorsafenWebSerwice
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public partial class EcoMonitorGearingResult
    {
        private int? numberOfGearChangesField;
        
        private int? numberOfGearChangesUpField;
        
        private double? positionOfThrottleAverageField;
        
        private double? positionOfThrottleMaximumField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public int? NumberOfGearChanges
        {
            get
            {
                return this.numberOfGearChangesField;
            }
            set
            {
                this.numberOfGearChangesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public int? NumberOfGearChangesUp
        {
            get
            {
                return this.numberOfGearChangesUpField;
            }
            set
            {
                this.numberOfGearChangesUpField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public double? PositionOfThrottleAverage
        {
            get
            {
                return this.positionOfThrottleAverageField;
            }
            set
            {
                this.positionOfThrottleAverageField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public double? PositionOfThrottleMaximum
        {
            get
            {
                return this.positionOfThrottleMaximumField;
            }
            set
            {
                this.positionOfThrottleMaximumField = value;
            }
        }
    }
}
