namespace Torsafen.TorsafenWebSerwice
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public partial class GreenspotGearingResult
    {
        private int? gearsUpInGreenspotField;
        
        private int? gearsDownInGreenspotField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public int? GearsUpInGreenspot
        {
            get
            {
                return this.gearsUpInGreenspotField;
            }
            set
            {
                this.gearsUpInGreenspotField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public int? GearsDownInGreenspot
        {
            get
            {
                return this.gearsDownInGreenspotField;
            }
            set
            {
                this.gearsDownInGreenspotField = value;
            }
        }
    }
}
