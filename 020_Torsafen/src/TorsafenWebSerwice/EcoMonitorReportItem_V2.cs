namespace Torsafen.TorsafenWebSerwice
{
    using System.Xml.Serialization;

    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public partial class EcoMonitorReportItem_V2 {
        
        private long torsafenIDField;
        
        private System.Nullable<enumEcoScope> scopeField;
        
        private int confidenceIndicatorField;
        
        private string tripReferenceField;
        
        private IdentifierVehicleResult vehicleField;
        
        private string trainerField;
        
        private IdentifierPerson driverField;
        
        private System.DateTime beginDateField;
        
        private System.DateTime endDateField;
        
        private PositionResult beginPositionField;
        
        private PositionResult endPositionField;
        
        private EcoMonitorDataResult dataResultField;
        
        private EcoMonitorIdlingResult idlingResultField;
        
        private EcoMonitorOverSpeedingResult overSpeedingResultField;
        
        private EcoMonitorCoastingResult coastingResultField;
        
        private EcoMonitorAnticipationResult_V2 anticipationResultField;
        
        private EcoMonitorGreenSpotResult greenSpotResultField;
        
        private EcoMonitorGearingResult gearingResultField;
        
        private EcoMonitorPtoResult ptoResultField;
        
        private EcoMonitorCruisingResult cruisingResultField;
        
        /// <remarks/>
        public long TorsafenID {
            get {
                return this.torsafenIDField;
            }
            set {
                this.torsafenIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<enumEcoScope> Scope {
            get {
                return this.scopeField;
            }
            set {
                this.scopeField = value;
            }
        }
        
        /// <remarks/>
        public int ConfidenceIndicator {
            get {
                return this.confidenceIndicatorField;
            }
            set {
                this.confidenceIndicatorField = value;
            }
        }
        
        /// <remarks/>
        public string TripReference {
            get {
                return this.tripReferenceField;
            }
            set {
                this.tripReferenceField = value;
            }
        }
        
        /// <remarks/>
        public IdentifierVehicleResult Vehicle {
            get {
                return this.vehicleField;
            }
            set {
                this.vehicleField = value;
            }
        }
        
        /// <remarks/>
        public string Trainer {
            get {
                return this.trainerField;
            }
            set {
                this.trainerField = value;
            }
        }
        
        /// <remarks/>
        public IdentifierPerson Driver {
            get {
                return this.driverField;
            }
            set {
                this.driverField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime BeginDate {
            get {
                return this.beginDateField;
            }
            set {
                this.beginDateField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime EndDate {
            get {
                return this.endDateField;
            }
            set {
                this.endDateField = value;
            }
        }
        
        /// <remarks/>
        public PositionResult BeginPosition {
            get {
                return this.beginPositionField;
            }
            set {
                this.beginPositionField = value;
            }
        }
        
        /// <remarks/>
        public PositionResult EndPosition {
            get {
                return this.endPositionField;
            }
            set {
                this.endPositionField = value;
            }
        }
        
        /// <remarks/>
        public EcoMonitorDataResult DataResult {
            get {
                return this.dataResultField;
            }
            set {
                this.dataResultField = value;
            }
        }
        
        /// <remarks/>
        public EcoMonitorIdlingResult IdlingResult {
            get {
                return this.idlingResultField;
            }
            set {
                this.idlingResultField = value;
            }
        }
        
        /// <remarks/>
        public EcoMonitorOverSpeedingResult OverSpeedingResult {
            get {
                return this.overSpeedingResultField;
            }
            set {
                this.overSpeedingResultField = value;
            }
        }
        
        /// <remarks/>
        public EcoMonitorCoastingResult CoastingResult {
            get {
                return this.coastingResultField;
            }
            set {
                this.coastingResultField = value;
            }
        }
        
        /// <remarks/>
        public EcoMonitorAnticipationResult_V2 AnticipationResult {
            get {
                return this.anticipationResultField;
            }
            set {
                this.anticipationResultField = value;
            }
        }
        
        /// <remarks/>
        public EcoMonitorGreenSpotResult GreenSpotResult {
            get {
                return this.greenSpotResultField;
            }
            set {
                this.greenSpotResultField = value;
            }
        }
        
        /// <remarks/>
        public EcoMonitorGearingResult GearingResult {
            get {
                return this.gearingResultField;
            }
            set {
                this.gearingResultField = value;
            }
        }
        
        /// <remarks/>
        public EcoMonitorPtoResult PtoResult {
            get {
                return this.ptoResultField;
            }
            set {
                this.ptoResultField = value;
            }
        }
        
        /// <remarks/>
        public EcoMonitorCruisingResult CruisingResult {
            get {
                return this.cruisingResultField;
            }
            set {
                this.cruisingResultField = value;
            }
        }
    }
}
