namespace Torsafen.TorsafenWebSerwice {
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public class ActivityRemarkSelection {
        private SynchronizationAndIdSelection synchronizationSelectionField;
        
        private ReportingSelection reportingSelectionField;

        public SynchronizationAndIdSelection SynchronizationSelection {
            get {
                return this.synchronizationSelectionField;
            }
            set {
                this.synchronizationSelectionField = value;
            }
        }
        
        public ReportingSelection ReportingSelection {
            get {
                return this.reportingSelectionField;
            }
            set {
                this.reportingSelectionField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public class CalibrationSelection {
        
        private IdentifierVehicle[] vehiclesField;
        
        private IdentifierVehicle[] trailersField;
        
        public IdentifierVehicle[] Vehicles {
            get {
                return this.vehiclesField;
            }
            set {
                this.vehiclesField = value;
            }
        }
        
        public IdentifierVehicle[] Trailers {
            get {
                return this.trailersField;
            }
            set {
                this.trailersField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public class AbsenceCodeSelection {
        
        private string[] codeField;

        public string[] Code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public class Absence {
        
        private System.DateTime dateTimeField;

        private string dayCodeField;
        
        public System.DateTime DateTime {
            get {
                return this.dateTimeField;
            }
            set {
                this.dateTimeField = value;
            }
        }

        public string DayCode {
            get {
                return this.dayCodeField;
            }
            set {
                this.dayCodeField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public class AbsenceDriver {
        
        private Identifier driverField;

        private Absence[] absencesField;
        
        public Identifier Driver {
            get {
                return this.driverField;
            }
            set {
                this.driverField = value;
            }
        }
        
        public Absence[] Absences {
            get {
                return this.absencesField;
            }
            set {
                this.absencesField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public class AbsenceSelection_V2 {
        
        private Identifier[] driversField;

        private ReportingSelection reportingSelectionField;
        
        private SynchronizationSelection synchronizationSelectionField;
        
        private string socialCabinetCodeField;
        
        public Identifier[] Drivers {
            get {
                return this.driversField;
            }
            set {
                this.driversField = value;
            }
        }
        
        public ReportingSelection ReportingSelection {
            get {
                return this.reportingSelectionField;
            }
            set {
                this.reportingSelectionField = value;
            }
        }
        
        public SynchronizationSelection SynchronizationSelection {
            get {
                return this.synchronizationSelectionField;
            }
            set {
                this.synchronizationSelectionField = value;
            }
        }
        
        public string SocialCabinetCode {
            get {
                return this.socialCabinetCodeField;
            }
            set {
                this.socialCabinetCodeField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public class AbsenceSelection {
        
        private Identifier[] driversField;
        
        private DateTimeRangeSelection dateTimeRangeSelectionField;
        
        private DateTimeSelection dateTimeSelectionField;
        
        public Identifier[] Drivers {
            get {
                return this.driversField;
            }
            set {
                this.driversField = value;
            }
        }
        
        public DateTimeRangeSelection DateTimeRangeSelection {
            get {
                return this.dateTimeRangeSelectionField;
            }
            set {
                this.dateTimeRangeSelectionField = value;
            }
        }
        
        public DateTimeSelection DateTimeSelection {
            get {
                return this.dateTimeSelectionField;
            }
            set {
                this.dateTimeSelectionField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public class ViaRouteVehicleSelection {
        
        private IdentifierVehicle vehicleField;
        
        private IdentifierViaRoute viaRouteField;
        
        public IdentifierVehicle Vehicle {
            get {
                return this.vehicleField;
            }
            set {
                this.vehicleField = value;
            }
        }
        
        public IdentifierViaRoute ViaRoute {
            get {
                return this.viaRouteField;
            }
            set {
                this.viaRouteField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public class ViaRouteUpdate {
        
        private IdentifierViaRoute viaRouteToUpdateField;
        
        private enumViaRouteUpdateType viaRouteUpdateTypeField;
        
        private System.Nullable<bool> activeField;
        
        private System.Nullable<bool> isReferenceField;
        
        private string nameField;
        
        private string descriptionField;
        
        private System.Nullable<bool> secureField;
        
        private System.Nullable<enumViaRouteType> viaRouteTypeField;
        
        private System.Nullable<enumViaRoutePlanningType> viaRoutePlanningTypeField;
        
        private ViaPointUpdate[] viaPointsField;

        private System.Nullable<enumViaRouteBehavior> viaRouteBehaviorField;
        
        public IdentifierViaRoute ViaRouteToUpdate {
            get {
                return this.viaRouteToUpdateField;
            }
            set {
                this.viaRouteToUpdateField = value;
            }
        }
        
        public enumViaRouteUpdateType ViaRouteUpdateType {
            get {
                return this.viaRouteUpdateTypeField;
            }
            set {
                this.viaRouteUpdateTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> Active {
            get {
                return this.activeField;
            }
            set {
                this.activeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> IsReference {
            get {
                return this.isReferenceField;
            }
            set {
                this.isReferenceField = value;
            }
        }
        
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> Secure {
            get {
                return this.secureField;
            }
            set {
                this.secureField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<enumViaRouteType> ViaRouteType {
            get {
                return this.viaRouteTypeField;
            }
            set {
                this.viaRouteTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<enumViaRoutePlanningType> ViaRoutePlanningType {
            get {
                return this.viaRoutePlanningTypeField;
            }
            set {
                this.viaRoutePlanningTypeField = value;
            }
        }
        
        public ViaPointUpdate[] ViaPoints {
            get {
                return this.viaPointsField;
            }
            set {
                this.viaPointsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<enumViaRouteBehavior> ViaRouteBehavior {
            get {
                return this.viaRouteBehaviorField;
            }
            set {
                this.viaRouteBehaviorField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public class IdentifierPlace {
        
        private enumIdentifierPlace identifierTypeField;

        private string idField;
        
        public enumIdentifierPlace IdentifierType {
            get {
                return this.identifierTypeField;
            }
            set {
                this.identifierTypeField = value;
            }
        }
        
        public string Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public class ViaRouteSelection {
        
        private IdentifierViaRoute[] viaRoutesField;

        private IdentifierVehicle[] vehiclesField;

        private IdentifierPlace[] placesField;

        private DateTimeRangeSelection dateTimeRangeField;
        
        public IdentifierViaRoute[] ViaRoutes {
            get {
                return this.viaRoutesField;
            }
            set {
                this.viaRoutesField = value;
            }
        }
        
        public IdentifierVehicle[] Vehicles {
            get {
                return this.vehiclesField;
            }
            set {
                this.vehiclesField = value;
            }
        }

        public IdentifierPlace[] Places {
            get {
                return this.placesField;
            }
            set {
                this.placesField = value;
            }
        }

        public DateTimeRangeSelection DateTimeRange {
            get {
                return this.dateTimeRangeField;
            }
            set {
                this.dateTimeRangeField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public class DriverMappingByVehicleSelection {
        
        private VehicleListStrategySelection vehicleListStrategySelectionField;

        private DateStrategySelection dateStrategySelectionField;
        
        public VehicleListStrategySelection VehicleListStrategySelection {
            get {
                return this.vehicleListStrategySelectionField;
            }
            set {
                this.vehicleListStrategySelectionField = value;
            }
        }
        
        public DateStrategySelection DateStrategySelection {
            get {
                return this.dateStrategySelectionField;
            }
            set {
                this.dateStrategySelectionField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public class DiagnostixSelection {
        
        private VehicleListStrategySelection vehicleListStrategySelectionField;

        private DateStrategySelection dateStrategySelectionField;
        
        public VehicleListStrategySelection VehicleListStrategySelection {
            get {
                return this.vehicleListStrategySelectionField;
            }
            set {
                this.vehicleListStrategySelectionField = value;
            }
        }
        
        public DateStrategySelection DateStrategySelection {
            get {
                return this.dateStrategySelectionField;
            }
            set {
                this.dateStrategySelectionField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public class VehicleStatusSelection {
        
        private IdentifierVehicle[] identifiersField;
        
        private System.Nullable<bool> includeInactiveField;
        
        public IdentifierVehicle[] Identifiers {
            get {
                return this.identifiersField;
            }
            set {
                this.identifiersField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> IncludeInactive {
            get {
                return this.includeInactiveField;
            }
            set {
                this.includeInactiveField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public class VehicleActivitySelection {
        
        private PeriodSelectionWithDateType dateTimeRangeField;
        
        private DateTimeAndIdSelection selectionFromTodayField;

        private IdentifierVehicle[] vehiclesField;
        
        private IdentifierVehicle[] trailersField;
        
        private Identifier[] driversField;
        
        public PeriodSelectionWithDateType DateTimeRange {
            get {
                return this.dateTimeRangeField;
            }
            set {
                this.dateTimeRangeField = value;
            }
        }
        
        public DateTimeAndIdSelection SelectionFromToday {
            get {
                return this.selectionFromTodayField;
            }
            set {
                this.selectionFromTodayField = value;
            }
        }

        public IdentifierVehicle[] Vehicles {
            get {
                return this.vehiclesField;
            }
            set {
                this.vehiclesField = value;
            }
        }
        
        public IdentifierVehicle[] Trailers {
            get {
                return this.trailersField;
            }
            set {
                this.trailersField = value;
            }
        }
        
        public Identifier[] Drivers {
            get {
                return this.driversField;
            }
            set {
                this.driversField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public class VehicleOnDateSelection {
        
        private IdentifierVehicle[] vehiclesField;
        
        private System.DateTime dateTimeField;
        
        public IdentifierVehicle[] Vehicles {
            get {
                return this.vehiclesField;
            }
            set {
                this.vehiclesField = value;
            }
        }
        
        public System.DateTime DateTime {
            get {
                return this.dateTimeField;
            }
            set {
                this.dateTimeField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InterfaceVehicleSelection_V5))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InterfaceVehicleSelection_V6))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public class InterfaceVehicleSelection_V4 {
        
        private IdentifierVehicle[] identifiersField;
        
        private System.Nullable<bool> includePositionField;
        
        private System.Nullable<bool> includeActivityField;

        private System.Nullable<bool> includeDriversField;

        private System.Nullable<bool> includeObcInfoField;
        
        private System.Nullable<bool> includeETAInfoField;

        private System.Nullable<bool> includeTemperatureInfoField;

        private System.Nullable<bool> includeInfoFieldsField;

        private System.Nullable<bool> includeUpdateDatesField;
        
        private System.Nullable<bool> includeInactiveField;
        
        private System.Nullable<bool> includeLastTextMessageInboxOutboxField;
        
        private System.Nullable<bool> includeLastAlarmMessageField;
        
        private System.Nullable<bool> includeBlockedVehicleInfoField;
        
        private System.Nullable<bool> includeCompanyCardInfoField;
        
        private System.Nullable<bool> includeVehicleProfileField;
        
        private System.Nullable<bool> includeNextStopInfoField;
        
        private DiagnosticSearchItem[] diagnosticFilterField;
        
        private System.Nullable<bool> includeExtraTruckInfoField;

        private System.Nullable<bool> includeGroupsField;
        
        private System.Nullable<bool> includeRentedField;
        
        public IdentifierVehicle[] Identifiers {
            get {
                return this.identifiersField;
            }
            set {
                this.identifiersField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> IncludePosition {
            get {
                return this.includePositionField;
            }
            set {
                this.includePositionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> IncludeActivity {
            get {
                return this.includeActivityField;
            }
            set {
                this.includeActivityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> IncludeDrivers {
            get {
                return this.includeDriversField;
            }
            set {
                this.includeDriversField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> IncludeObcInfo {
            get {
                return this.includeObcInfoField;
            }
            set {
                this.includeObcInfoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> IncludeETAInfo {
            get {
                return this.includeETAInfoField;
            }
            set {
                this.includeETAInfoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> IncludeTemperatureInfo {
            get {
                return this.includeTemperatureInfoField;
            }
            set {
                this.includeTemperatureInfoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> IncludeInfoFields {
            get {
                return this.includeInfoFieldsField;
            }
            set {
                this.includeInfoFieldsField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> IncludeUpdateDates {
            get {
                return this.includeUpdateDatesField;
            }
            set {
                this.includeUpdateDatesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> IncludeInactive {
            get {
                return this.includeInactiveField;
            }
            set {
                this.includeInactiveField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> IncludeLastTextMessageInboxOutbox {
            get {
                return this.includeLastTextMessageInboxOutboxField;
            }
            set {
                this.includeLastTextMessageInboxOutboxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> IncludeLastAlarmMessage {
            get {
                return this.includeLastAlarmMessageField;
            }
            set {
                this.includeLastAlarmMessageField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> IncludeBlockedVehicleInfo {
            get {
                return this.includeBlockedVehicleInfoField;
            }
            set {
                this.includeBlockedVehicleInfoField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> IncludeCompanyCardInfo {
            get {
                return this.includeCompanyCardInfoField;
            }
            set {
                this.includeCompanyCardInfoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> IncludeVehicleProfile {
            get {
                return this.includeVehicleProfileField;
            }
            set {
                this.includeVehicleProfileField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> IncludeNextStopInfo {
            get {
                return this.includeNextStopInfoField;
            }
            set {
                this.includeNextStopInfoField = value;
            }
        }
        
        public DiagnosticSearchItem[] DiagnosticFilter {
            get {
                return this.diagnosticFilterField;
            }
            set {
                this.diagnosticFilterField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> IncludeExtraTruckInfo {
            get {
                return this.includeExtraTruckInfoField;
            }
            set {
                this.includeExtraTruckInfoField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> IncludeGroups {
            get {
                return this.includeGroupsField;
            }
            set {
                this.includeGroupsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> IncludeRented {
            get {
                return this.includeRentedField;
            }
            set {
                this.includeRentedField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public class DiagnosticSearchItem {
        
        private System.Nullable<enumDiagnosticType> diagnosticTypeField;
        
        private string diagnosticIdentifierField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<enumDiagnosticType> DiagnosticType {
            get {
                return this.diagnosticTypeField;
            }
            set {
                this.diagnosticTypeField = value;
            }
        }
        
        public string DiagnosticIdentifier {
            get {
                return this.diagnosticIdentifierField;
            }
            set {
                this.diagnosticIdentifierField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InterfaceVehicleSelection_V6))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public class InterfaceVehicleSelection_V5 : InterfaceVehicleSelection_V4 {
        
        private System.Nullable<bool> includePlanningInfoField;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> IncludePlanningInfo {
            get {
                return this.includePlanningInfoField;
            }
            set {
                this.includePlanningInfoField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public class InterfaceVehicleSelection_V6 : InterfaceVehicleSelection_V5 {
        
        private GenericFilter genericFilterField;
        
        public GenericFilter GenericFilter {
            get {
                return this.genericFilterField;
            }
            set {
                this.genericFilterField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public class InterfaceVehicleSelection_V3 {
        
        private IdentifierVehicle[] identifiersField;
        
        private DateTimeRangeSelection dateTimeRangeField;
        
        private DateTimeSelection selectionFromTodayField;
        
        private System.Nullable<bool> includePositionField;
        
        private System.Nullable<bool> includeActivityField;
        
        private System.Nullable<bool> includeDriversField;
        
        private System.Nullable<bool> includeObcInfoField;

        private System.Nullable<bool> includeETAInfoField;

        private System.Nullable<bool> includeTemperatureInfoField;

        private System.Nullable<bool> includeInfoFieldsField;

        private System.Nullable<bool> includeUpdateDatesField;

        private System.Nullable<bool> includeInactiveField;

        private System.Nullable<bool> includeLastTextMessageInboxOutboxField;

        private System.Nullable<bool> includeLastAlarmMessageField;

        private System.Nullable<bool> includeBlockedVehicleInfoField;

        private System.Nullable<bool> includeCompanyCardInfoField;

        private System.Nullable<bool> includeVehicleProfileField;

        private System.Nullable<bool> includeNextStopInfoField;

        private System.Nullable<bool> includeRDDinfoField;

        private DiagnosticSearchItem[] diagnosticFilterField;

        private System.Nullable<bool> includeRentedField;

        public IdentifierVehicle[] Identifiers {
            get {
                return this.identifiersField;
            }
            set {
                this.identifiersField = value;
            }
        }
        
        public DateTimeRangeSelection DateTimeRange {
            get {
                return this.dateTimeRangeField;
            }
            set {
                this.dateTimeRangeField = value;
            }
        }
        
        public DateTimeSelection SelectionFromToday {
            get {
                return this.selectionFromTodayField;
            }
            set {
                this.selectionFromTodayField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> IncludePosition {
            get {
                return this.includePositionField;
            }
            set {
                this.includePositionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> IncludeActivity {
            get {
                return this.includeActivityField;
            }
            set {
                this.includeActivityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> IncludeDrivers {
            get {
                return this.includeDriversField;
            }
            set {
                this.includeDriversField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> IncludeObcInfo {
            get {
                return this.includeObcInfoField;
            }
            set {
                this.includeObcInfoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> IncludeETAInfo {
            get {
                return this.includeETAInfoField;
            }
            set {
                this.includeETAInfoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> IncludeTemperatureInfo {
            get {
                return this.includeTemperatureInfoField;
            }
            set {
                this.includeTemperatureInfoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> IncludeInfoFields {
            get {
                return this.includeInfoFieldsField;
            }
            set {
                this.includeInfoFieldsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> IncludeUpdateDates {
            get {
                return this.includeUpdateDatesField;
            }
            set {
                this.includeUpdateDatesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> IncludeInactive {
            get {
                return this.includeInactiveField;
            }
            set {
                this.includeInactiveField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> IncludeLastTextMessageInboxOutbox {
            get {
                return this.includeLastTextMessageInboxOutboxField;
            }
            set {
                this.includeLastTextMessageInboxOutboxField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> IncludeLastAlarmMessage {
            get {
                return this.includeLastAlarmMessageField;
            }
            set {
                this.includeLastAlarmMessageField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> IncludeBlockedVehicleInfo {
            get {
                return this.includeBlockedVehicleInfoField;
            }
            set {
                this.includeBlockedVehicleInfoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> IncludeCompanyCardInfo {
            get {
                return this.includeCompanyCardInfoField;
            }
            set {
                this.includeCompanyCardInfoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> IncludeVehicleProfile {
            get {
                return this.includeVehicleProfileField;
            }
            set {
                this.includeVehicleProfileField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> IncludeNextStopInfo {
            get {
                return this.includeNextStopInfoField;
            }
            set {
                this.includeNextStopInfoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> IncludeRDDinfo {
            get {
                return this.includeRDDinfoField;
            }
            set {
                this.includeRDDinfoField = value;
            }
        }
        
        public DiagnosticSearchItem[] DiagnosticFilter {
            get {
                return this.diagnosticFilterField;
            }
            set {
                this.diagnosticFilterField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> IncludeRented {
            get {
                return this.includeRentedField;
            }
            set {
                this.includeRentedField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public class InfringementCodeSelection {
        
        private string[] codeField;
        
        public string[] Code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
            }
        }
    }
}
