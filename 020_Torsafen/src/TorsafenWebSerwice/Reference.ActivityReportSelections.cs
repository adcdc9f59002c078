namespace Torsafen.TorsafenWebSerwice {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ActivityReportSelectionDetail_V4))]
    public partial class ActivityReportSelection_V6 {
        
        private Identifier[] driversField;
        
        private IdentifierVehicle[] vehiclesField;
        
        private Activity[] activitiesField;
        
        private System.Nullable<bool> excludeCodriverField;
        
        private System.Nullable<bool> includeRemarksField;
        
        private System.Nullable<bool> includeRegistrationsField;
        
        private System.Nullable<bool> includeUnplannedPlanningInfoField;
        
        private string referenceField;
        
        private string tripIDField;
        
        private ActivityInfoFieldSelection infoFieldField;
        
        private System.Nullable<bool> includeInfoFieldsField;
        
        private DateStrategySelection dateStrategySelectionField;

        /// <remarks/>
        public Identifier[] Drivers {
            get {
                return this.driversField;
            }
            set {
                this.driversField = value;
            }
        }
        
        /// <remarks/>
        public IdentifierVehicle[] Vehicles {
            get {
                return this.vehiclesField;
            }
            set {
                this.vehiclesField = value;
            }
        }
        
        /// <remarks/>
        public Activity[] Activities {
            get {
                return this.activitiesField;
            }
            set {
                this.activitiesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> ExcludeCodriver {
            get {
                return this.excludeCodriverField;
            }
            set {
                this.excludeCodriverField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> IncludeRemarks {
            get {
                return this.includeRemarksField;
            }
            set {
                this.includeRemarksField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> IncludeRegistrations {
            get {
                return this.includeRegistrationsField;
            }
            set {
                this.includeRegistrationsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> IncludeUnplannedPlanningInfo {
            get {
                return this.includeUnplannedPlanningInfoField;
            }
            set {
                this.includeUnplannedPlanningInfoField = value;
            }
        }
        
        /// <remarks/>
        public string Reference {
            get {
                return this.referenceField;
            }
            set {
                this.referenceField = value;
            }
        }
        
        /// <remarks/>
        public string TripID {
            get {
                return this.tripIDField;
            }
            set {
                this.tripIDField = value;
            }
        }
        
        /// <remarks/>
        public ActivityInfoFieldSelection InfoField {
            get {
                return this.infoFieldField;
            }
            set {
                this.infoFieldField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> IncludeInfoFields {
            get {
                return this.includeInfoFieldsField;
            }
            set {
                this.includeInfoFieldsField = value;
            }
        }
        
        /// <remarks/>
        public DateStrategySelection DateStrategySelection {
            get {
                return this.dateStrategySelectionField;
            }
            set {
                this.dateStrategySelectionField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public partial class ActivityReportSelectionDetail_V4 : ActivityReportSelection_V6 {
        
        private enumPathInfoReturnType pathInfoReturnTypeField;
        
        private ActivityReportPathDetailSelection pathInfoDetailSelectionField;

        /// <remarks/>
        public enumPathInfoReturnType PathInfoReturnType {
            get {
                return this.pathInfoReturnTypeField;
            }
            set {
                this.pathInfoReturnTypeField = value;
            }
        }
        
        /// <remarks/>
        public ActivityReportPathDetailSelection PathInfoDetailSelection {
            get {
                return this.pathInfoDetailSelectionField;
            }
            set {
                this.pathInfoDetailSelectionField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ActivityReportSelectionDetail_V2))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ActivityReportSelection_V3))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ActivityReportSelectionDetail_V3))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ActivityReportSelection_V4))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ActivityReportSelection_V5))]
    public partial class ActivityReportSelection_V2 {
        
        private Identifier[] driversField;
        
        private IdentifierVehicle[] vehiclesField;
        
        private Activity[] activitiesField;
        
        private PeriodSelectionWithDateType dateTimeRangeSelectionField;
        
        private DateTimeAndIdSelection dateTimeSelectionField;
        
        private System.Nullable<bool> excludeCodriverField;
        
        private System.Nullable<bool> includeRemarksField;
        
        private System.Nullable<bool> includeRegistrationsField;
        
        private System.Nullable<bool> includeUnplannedPlanningInfoField;
        
        private string referenceField;
        
        private string tripIDField;

        /// <remarks/>
        public Identifier[] Drivers {
            get {
                return this.driversField;
            }
            set {
                this.driversField = value;
            }
        }
        
        /// <remarks/>
        public IdentifierVehicle[] Vehicles {
            get {
                return this.vehiclesField;
            }
            set {
                this.vehiclesField = value;
            }
        }
        
        /// <remarks/>
        public Activity[] Activities {
            get {
                return this.activitiesField;
            }
            set {
                this.activitiesField = value;
            }
        }
        
        /// <remarks/>
        public PeriodSelectionWithDateType DateTimeRangeSelection {
            get {
                return this.dateTimeRangeSelectionField;
            }
            set {
                this.dateTimeRangeSelectionField = value;
            }
        }
        
        /// <remarks/>
        public DateTimeAndIdSelection DateTimeSelection {
            get {
                return this.dateTimeSelectionField;
            }
            set {
                this.dateTimeSelectionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> ExcludeCodriver {
            get {
                return this.excludeCodriverField;
            }
            set {
                this.excludeCodriverField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> IncludeRemarks {
            get {
                return this.includeRemarksField;
            }
            set {
                this.includeRemarksField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> IncludeRegistrations {
            get {
                return this.includeRegistrationsField;
            }
            set {
                this.includeRegistrationsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> IncludeUnplannedPlanningInfo {
            get {
                return this.includeUnplannedPlanningInfoField;
            }
            set {
                this.includeUnplannedPlanningInfoField = value;
            }
        }
        
        /// <remarks/>
        public string Reference {
            get {
                return this.referenceField;
            }
            set {
                this.referenceField = value;
            }
        }
        
        /// <remarks/>
        public string TripID {
            get {
                return this.tripIDField;
            }
            set {
                this.tripIDField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public partial class ActivityReportSelectionDetail_V2 : ActivityReportSelection_V2 {
        
        private enumPathInfoReturnType pathInfoReturnTypeField;
        
        private ActivityReportPathDetailSelection pathInfoDetailSelectionField;

        /// <remarks/>
        public enumPathInfoReturnType PathInfoReturnType {
            get {
                return this.pathInfoReturnTypeField;
            }
            set {
                this.pathInfoReturnTypeField = value;
            }
        }
        
        /// <remarks/>
        public ActivityReportPathDetailSelection PathInfoDetailSelection {
            get {
                return this.pathInfoDetailSelectionField;
            }
            set {
                this.pathInfoDetailSelectionField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ActivityReportSelectionDetail_V3))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ActivityReportSelection_V4))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ActivityReportSelection_V5))]
    public partial class ActivityReportSelection_V3 : ActivityReportSelection_V2 {
        
        private ActivityInfoFieldSelection infoFieldField;
        
        private System.Nullable<bool> includeInfoFieldsField;

        /// <remarks/>
        public ActivityInfoFieldSelection InfoField {
            get {
                return this.infoFieldField;
            }
            set {
                this.infoFieldField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> IncludeInfoFields {
            get {
                return this.includeInfoFieldsField;
            }
            set {
                this.includeInfoFieldsField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public partial class ActivityReportSelectionDetail_V3 : ActivityReportSelection_V3 {
        
        private enumPathInfoReturnType pathInfoReturnTypeField;
        
        private ActivityReportPathDetailSelection pathInfoDetailSelectionField;

        /// <remarks/>
        public enumPathInfoReturnType PathInfoReturnType {
            get {
                return this.pathInfoReturnTypeField;
            }
            set {
                this.pathInfoReturnTypeField = value;
            }
        }
        
        /// <remarks/>
        public ActivityReportPathDetailSelection PathInfoDetailSelection {
            get {
                return this.pathInfoDetailSelectionField;
            }
            set {
                this.pathInfoDetailSelectionField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ActivityReportSelection_V5))]
    public partial class ActivityReportSelection_V4 : ActivityReportSelection_V3 {
        
        private System.Nullable<enumDataKind> dataKindField;
        
        private System.Nullable<bool> includeInactiveDataField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<enumDataKind> DataKind {
            get {
                return this.dataKindField;
            }
            set {
                this.dataKindField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> IncludeInactiveData {
            get {
                return this.includeInactiveDataField;
            }
            set {
                this.includeInactiveDataField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public partial class ActivityReportSelection_V5 : ActivityReportSelection_V4 {
        
        private System.Nullable<enumValidatedHours> validatedHoursField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<enumValidatedHours> ValidatedHours {
            get {
                return this.validatedHoursField;
            }
            set {
                this.validatedHoursField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ActivityReportSelectionDetail_With_TimePeriodType_V2))]
    public partial class ActivityReportSelection_With_TimePeriodType_V2 {
        
        private Identifier[] driversField;
        
        private IdentifierVehicle[] vehiclesField;
        
        private Activity[] activitiesField;
        
        private PeriodSelectionWithDateType dateTimeRangeSelectionField;
        
        private DateTimeSelection dateTimeSelectionField;
        
        private System.Nullable<bool> excludeCodriverField;
        
        private System.Nullable<bool> includeRemarksField;
        
        private bool includeRegistrationsField;
        
        private System.Nullable<bool> includeUnplannedPlanningInfoField;

        /// <remarks/>
        public Identifier[] Drivers {
            get {
                return this.driversField;
            }
            set {
                this.driversField = value;
            }
        }
        
        /// <remarks/>
        public IdentifierVehicle[] Vehicles {
            get {
                return this.vehiclesField;
            }
            set {
                this.vehiclesField = value;
            }
        }
        
        /// <remarks/>
        public Activity[] Activities {
            get {
                return this.activitiesField;
            }
            set {
                this.activitiesField = value;
            }
        }
        
        /// <remarks/>
        public PeriodSelectionWithDateType DateTimeRangeSelection {
            get {
                return this.dateTimeRangeSelectionField;
            }
            set {
                this.dateTimeRangeSelectionField = value;
            }
        }
        
        /// <remarks/>
        public DateTimeSelection DateTimeSelection {
            get {
                return this.dateTimeSelectionField;
            }
            set {
                this.dateTimeSelectionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> ExcludeCodriver {
            get {
                return this.excludeCodriverField;
            }
            set {
                this.excludeCodriverField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> IncludeRemarks {
            get {
                return this.includeRemarksField;
            }
            set {
                this.includeRemarksField = value;
            }
        }
        
        /// <remarks/>
        public bool IncludeRegistrations {
            get {
                return this.includeRegistrationsField;
            }
            set {
                this.includeRegistrationsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> IncludeUnplannedPlanningInfo {
            get {
                return this.includeUnplannedPlanningInfoField;
            }
            set {
                this.includeUnplannedPlanningInfoField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public partial class ActivityReportSelectionDetail_With_TimePeriodType_V2 : ActivityReportSelection_With_TimePeriodType_V2 {
        
        private enumPathInfoReturnType pathInfoReturnTypeField;
        
        private ActivityReportPathDetailSelection pathInfoDetailSelectionField;

        /// <remarks/>
        public enumPathInfoReturnType PathInfoReturnType {
            get {
                return this.pathInfoReturnTypeField;
            }
            set {
                this.pathInfoReturnTypeField = value;
            }
        }
        
        /// <remarks/>
        public ActivityReportPathDetailSelection PathInfoDetailSelection {
            get {
                return this.pathInfoDetailSelectionField;
            }
            set {
                this.pathInfoDetailSelectionField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ActivityReportSelectionDetail_With_TimePeriodType))]
    public partial class ActivityReportSelection_With_TimePeriodType {
        
        private Identifier[] driversField;
        
        private IdentifierVehicle[] vehiclesField;
        
        private Activity[] activitiesField;
        
        private PeriodSelectionWithDateType dateTimeRangeSelectionField;
        
        private DateTimeSelection dateTimeSelectionField;
        
        private System.Nullable<bool> excludeCodriverField;
        
        private System.Nullable<bool> includeRemarksField;

        /// <remarks/>
        public Identifier[] Drivers {
            get {
                return this.driversField;
            }
            set {
                this.driversField = value;
            }
        }
        
        /// <remarks/>
        public IdentifierVehicle[] Vehicles {
            get {
                return this.vehiclesField;
            }
            set {
                this.vehiclesField = value;
            }
        }
        
        /// <remarks/>
        public Activity[] Activities {
            get {
                return this.activitiesField;
            }
            set {
                this.activitiesField = value;
            }
        }
        
        /// <remarks/>
        public PeriodSelectionWithDateType DateTimeRangeSelection {
            get {
                return this.dateTimeRangeSelectionField;
            }
            set {
                this.dateTimeRangeSelectionField = value;
            }
        }
        
        /// <remarks/>
        public DateTimeSelection DateTimeSelection {
            get {
                return this.dateTimeSelectionField;
            }
            set {
                this.dateTimeSelectionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> ExcludeCodriver {
            get {
                return this.excludeCodriverField;
            }
            set {
                this.excludeCodriverField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> IncludeRemarks {
            get {
                return this.includeRemarksField;
            }
            set {
                this.includeRemarksField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public partial class ActivityReportSelectionDetail_With_TimePeriodType : ActivityReportSelection_With_TimePeriodType {
        
        private enumPathInfoReturnType pathInfoReturnTypeField;
        
        private ActivityReportPathDetailSelection pathInfoDetailSelectionField;

        /// <remarks/>
        public enumPathInfoReturnType PathInfoReturnType {
            get {
                return this.pathInfoReturnTypeField;
            }
            set {
                this.pathInfoReturnTypeField = value;
            }
        }
        
        /// <remarks/>
        public ActivityReportPathDetailSelection PathInfoDetailSelection {
            get {
                return this.pathInfoDetailSelectionField;
            }
            set {
                this.pathInfoDetailSelectionField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ActivityReportSelectionDetail))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ActivityReportSelection_With_Remark_Info))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ActivityReportSelectionDetail_With_Remark_Info))]
    public partial class ActivityReportSelection {
        
        private Identifier[] driversField;
        
        private IdentifierVehicle[] vehiclesField;
        
        private Activity[] activitiesField;
        
        private DateTimeRangeSelection dateTimeRangeSelectionField;
        
        private DateTimeSelection dateTimeSelectionField;
        
        private System.Nullable<bool> excludeCodriverField;

        /// <remarks/>
        public Identifier[] Drivers {
            get {
                return this.driversField;
            }
            set {
                this.driversField = value;
            }
        }
        
        /// <remarks/>
        public IdentifierVehicle[] Vehicles {
            get {
                return this.vehiclesField;
            }
            set {
                this.vehiclesField = value;
            }
        }
        
        /// <remarks/>
        public Activity[] Activities {
            get {
                return this.activitiesField;
            }
            set {
                this.activitiesField = value;
            }
        }
        
        /// <remarks/>
        public DateTimeRangeSelection DateTimeRangeSelection {
            get {
                return this.dateTimeRangeSelectionField;
            }
            set {
                this.dateTimeRangeSelectionField = value;
            }
        }
        
        /// <remarks/>
        public DateTimeSelection DateTimeSelection {
            get {
                return this.dateTimeSelectionField;
            }
            set {
                this.dateTimeSelectionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> ExcludeCodriver {
            get {
                return this.excludeCodriverField;
            }
            set {
                this.excludeCodriverField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public partial class ActivityReportSelectionDetail : ActivityReportSelection {
        
        private enumPathInfoReturnType pathInfoReturnTypeField;
        
        private ActivityReportPathDetailSelection pathInfoDetailSelectionField;

        /// <remarks/>
        public enumPathInfoReturnType PathInfoReturnType {
            get {
                return this.pathInfoReturnTypeField;
            }
            set {
                this.pathInfoReturnTypeField = value;
            }
        }
        
        /// <remarks/>
        public ActivityReportPathDetailSelection PathInfoDetailSelection {
            get {
                return this.pathInfoDetailSelectionField;
            }
            set {
                this.pathInfoDetailSelectionField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ActivityReportSelectionDetail_With_Remark_Info))]
    public partial class ActivityReportSelection_With_Remark_Info : ActivityReportSelection {
        
        private System.Nullable<bool> includeRemarksField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> IncludeRemarks {
            get {
                return this.includeRemarksField;
            }
            set {
                this.includeRemarksField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public partial class ActivityReportSelectionDetail_With_Remark_Info : ActivityReportSelection_With_Remark_Info {
        
        private enumPathInfoReturnType pathInfoReturnTypeField;
        
        private ActivityReportPathDetailSelection pathInfoDetailSelectionField;

        /// <remarks/>
        public enumPathInfoReturnType PathInfoReturnType {
            get {
                return this.pathInfoReturnTypeField;
            }
            set {
                this.pathInfoReturnTypeField = value;
            }
        }
        
        /// <remarks/>
        public ActivityReportPathDetailSelection PathInfoDetailSelection {
            get {
                return this.pathInfoDetailSelectionField;
            }
            set {
                this.pathInfoDetailSelectionField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public partial class ActivityReportSelectionDetail_V5 {
        
        private ResourceStrategySelection resourceStrategySelectionField;
        
        private Activity[] activitiesField;
        
        private System.Nullable<bool> includeCodriverField;
        
        private System.Nullable<bool> includeRemarksField;
        
        private System.Nullable<bool> includeRegistrationsField;
        
        private string referenceField;
        
        private string tripIDField;
        
        private ActivityInfoFieldSelection infoFieldField;
        
        private System.Nullable<bool> includeInfoFieldsField;
        
        private DateStrategySelection dateStrategySelectionField;
        
        private enumPathInfoReturnType pathInfoReturnTypeField;
        
        private ActivityReportPathDetailSelection pathInfoDetailSelectionField;

        /// <remarks/>
        public ResourceStrategySelection ResourceStrategySelection {
            get {
                return this.resourceStrategySelectionField;
            }
            set {
                this.resourceStrategySelectionField = value;
            }
        }
        
        /// <remarks/>
        public Activity[] Activities {
            get {
                return this.activitiesField;
            }
            set {
                this.activitiesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> IncludeCodriver {
            get {
                return this.includeCodriverField;
            }
            set {
                this.includeCodriverField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> IncludeRemarks {
            get {
                return this.includeRemarksField;
            }
            set {
                this.includeRemarksField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> IncludeRegistrations {
            get {
                return this.includeRegistrationsField;
            }
            set {
                this.includeRegistrationsField = value;
            }
        }
        
        /// <remarks/>
        public string Reference {
            get {
                return this.referenceField;
            }
            set {
                this.referenceField = value;
            }
        }
        
        /// <remarks/>
        public string TripID {
            get {
                return this.tripIDField;
            }
            set {
                this.tripIDField = value;
            }
        }
        
        /// <remarks/>
        public ActivityInfoFieldSelection InfoField {
            get {
                return this.infoFieldField;
            }
            set {
                this.infoFieldField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> IncludeInfoFields {
            get {
                return this.includeInfoFieldsField;
            }
            set {
                this.includeInfoFieldsField = value;
            }
        }
        
        /// <remarks/>
        public DateStrategySelection DateStrategySelection {
            get {
                return this.dateStrategySelectionField;
            }
            set {
                this.dateStrategySelectionField = value;
            }
        }
        
        /// <remarks/>
        public enumPathInfoReturnType PathInfoReturnType {
            get {
                return this.pathInfoReturnTypeField;
            }
            set {
                this.pathInfoReturnTypeField = value;
            }
        }
        
        /// <remarks/>
        public ActivityReportPathDetailSelection PathInfoDetailSelection {
            get {
                return this.pathInfoDetailSelectionField;
            }
            set {
                this.pathInfoDetailSelectionField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public partial class ActivityInfoFieldSelection {
        
        private int infoFieldIdField;
        
        private string infoFieldValueField;

        /// <remarks/>
        public int InfoFieldId {
            get {
                return this.infoFieldIdField;
            }
            set {
                this.infoFieldIdField = value;
            }
        }
        
        /// <remarks/>
        public string InfoFieldValue {
            get {
                return this.infoFieldValueField;
            }
            set {
                this.infoFieldValueField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public partial class ActivityReportPathDetailSelection {
        
        private System.Nullable<bool> includeCompensationCodesField;
        
        private System.Nullable<bool> includeTreatmentCodesField;
        
        private System.Nullable<bool> includePalletCodesField;
        
        private System.Nullable<bool> includeExtraInfoCodesField;
        
        private System.Nullable<bool> includeAnomalyCodesField;
        
        private System.Nullable<bool> includeCostCodesField;
        
        private System.Nullable<bool> includeDataTypesField;
        
        private System.Nullable<bool> includeQuestionInformationField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> IncludeCompensationCodes {
            get {
                return this.includeCompensationCodesField;
            }
            set {
                this.includeCompensationCodesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> IncludeTreatmentCodes {
            get {
                return this.includeTreatmentCodesField;
            }
            set {
                this.includeTreatmentCodesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> IncludePalletCodes {
            get {
                return this.includePalletCodesField;
            }
            set {
                this.includePalletCodesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> IncludeExtraInfoCodes {
            get {
                return this.includeExtraInfoCodesField;
            }
            set {
                this.includeExtraInfoCodesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> IncludeAnomalyCodes {
            get {
                return this.includeAnomalyCodesField;
            }
            set {
                this.includeAnomalyCodesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> IncludeCostCodes {
            get {
                return this.includeCostCodesField;
            }
            set {
                this.includeCostCodesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> IncludeDataTypes {
            get {
                return this.includeDataTypesField;
            }
            set {
                this.includeDataTypesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> IncludeQuestionInformation {
            get {
                return this.includeQuestionInformationField;
            }
            set {
                this.includeQuestionInformationField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public partial class ActivityTrailerReportSelection {
        
        private DateStrategySelection dateStrategySelectionField;
        
        private IdentifierVehicle[] trailersField;
        
        private Activity[] activitiesField;

        /// <remarks/>
        public DateStrategySelection DateStrategySelection {
            get {
                return this.dateStrategySelectionField;
            }
            set {
                this.dateStrategySelectionField = value;
            }
        }
        
        /// <remarks/>
        public IdentifierVehicle[] Trailers {
            get {
                return this.trailersField;
            }
            set {
                this.trailersField = value;
            }
        }
        
        /// <remarks/>
        public Activity[] Activities {
            get {
                return this.activitiesField;
            }
            set {
                this.activitiesField = value;
            }
        }
    }
}
