namespace Torsafen.TorsafenWebSerwice {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public partial class InfringementReportSelection {
        
        private Identifier[] personsField;
        
        private ReportingSelection reportingSelectionField;
        
        private SynchronizationSelection synchronizationSelectionField;
        
        /// <remarks/>
        public Identifier[] Persons {
            get {
                return this.personsField;
            }
            set {
                this.personsField = value;
            }
        }
        
        /// <remarks/>
        public ReportingSelection ReportingSelection {
            get {
                return this.reportingSelectionField;
            }
            set {
                this.reportingSelectionField = value;
            }
        }
        
        /// <remarks/>
        public SynchronizationSelection SynchronizationSelection {
            get {
                return this.synchronizationSelectionField;
            }
            set {
                this.synchronizationSelectionField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public partial class VehicleSelection_With_NextStop_Info_WithoutDate {
        
        private System.Nullable<bool> includeNextStopInfoField;
        
        private System.Nullable<bool> showInactiveField;
        
        private IdentifierVehicle[] identifiersField;
        
        private System.Nullable<bool> includePictureField;
        
        private System.Nullable<bool> includeEngineInfoField;
        
        private System.Nullable<bool> includeTechnicalInfoField;
        
        private System.Nullable<bool> includeLoadInfoField;
        
        private System.Nullable<bool> includeComfortInfoField;
        
        private System.Nullable<bool> includePositionField;
        
        private System.Nullable<bool> includeActivityField;
        
        private System.Nullable<bool> includeDriversField;
        
        private System.Nullable<bool> includeObcInfoField;
        
        private System.Nullable<bool> includeETAInfoField;
        
        private System.Nullable<bool> includeTemperatureInfoField;
        
        private System.Nullable<bool> includeInfoFieldsField;
        
        private System.Nullable<bool> includeUpdateDatesField;
        
        private System.Nullable<bool> includeCostInfoField;
        
        private System.Nullable<bool> includeRentedField;
        
        private System.Nullable<bool> includeAlarmThresholdsField;
        
        private GenericFilter genericFilterField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> IncludeNextStopInfo {
            get {
                return this.includeNextStopInfoField;
            }
            set {
                this.includeNextStopInfoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> ShowInactive {
            get {
                return this.showInactiveField;
            }
            set {
                this.showInactiveField = value;
            }
        }
        
        /// <remarks/>
        public IdentifierVehicle[] Identifiers {
            get {
                return this.identifiersField;
            }
            set {
                this.identifiersField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> IncludePicture {
            get {
                return this.includePictureField;
            }
            set {
                this.includePictureField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> IncludeEngineInfo {
            get {
                return this.includeEngineInfoField;
            }
            set {
                this.includeEngineInfoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> IncludeTechnicalInfo {
            get {
                return this.includeTechnicalInfoField;
            }
            set {
                this.includeTechnicalInfoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> IncludeLoadInfo {
            get {
                return this.includeLoadInfoField;
            }
            set {
                this.includeLoadInfoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> IncludeComfortInfo {
            get {
                return this.includeComfortInfoField;
            }
            set {
                this.includeComfortInfoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> IncludePosition {
            get {
                return this.includePositionField;
            }
            set {
                this.includePositionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> IncludeActivity {
            get {
                return this.includeActivityField;
            }
            set {
                this.includeActivityField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> IncludeDrivers {
            get {
                return this.includeDriversField;
            }
            set {
                this.includeDriversField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> IncludeObcInfo {
            get {
                return this.includeObcInfoField;
            }
            set {
                this.includeObcInfoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> IncludeETAInfo {
            get {
                return this.includeETAInfoField;
            }
            set {
                this.includeETAInfoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> IncludeTemperatureInfo {
            get {
                return this.includeTemperatureInfoField;
            }
            set {
                this.includeTemperatureInfoField = value;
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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> IncludeUpdateDates {
            get {
                return this.includeUpdateDatesField;
            }
            set {
                this.includeUpdateDatesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> IncludeCostInfo {
            get {
                return this.includeCostInfoField;
            }
            set {
                this.includeCostInfoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> IncludeRented {
            get {
                return this.includeRentedField;
            }
            set {
                this.includeRentedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> IncludeAlarmThresholds {
            get {
                return this.includeAlarmThresholdsField;
            }
            set {
                this.includeAlarmThresholdsField = value;
            }
        }
        
        /// <remarks/>
        public GenericFilter GenericFilter {
            get {
                return this.genericFilterField;
            }
            set {
                this.genericFilterField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VehicleSelection_With_NextStop_Info))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VehicleSelection_With_NextStop_Info_And_VehicleProfile))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InterfaceVehicleSelection_V2))]
    public partial class VehicleSelection {
        
        private DateTimeRangeSelection dateTimeRangeField;
        
        private DateTimeSelection selectionFromTodayField;
        
        private IdentifierVehicle[] identifiersField;
        
        private System.Nullable<bool> includePictureField;
        
        private System.Nullable<bool> includeSiteField;
        
        private System.Nullable<bool> includeEngineInfoField;
        
        private System.Nullable<bool> includeTechnicalInfoField;
        
        private System.Nullable<bool> includeLoadInfoField;
        
        private System.Nullable<bool> includeComfortInfoField;
        
        private System.Nullable<bool> includePositionField;
        
        private System.Nullable<bool> includeActivityField;
        
        private System.Nullable<bool> includeDriversField;
        
        private System.Nullable<bool> includeObcInfoField;
        
        private System.Nullable<bool> includeETAInfoField;
        
        private System.Nullable<bool> includeTemperatureInfoField;
        
        private System.Nullable<bool> includeInfoFieldsField;
        
        private System.Nullable<bool> includeUpdateDatesField;
        
        private System.Nullable<bool> includeCostInfoField;
        
        /// <remarks/>
        public DateTimeRangeSelection DateTimeRange {
            get {
                return this.dateTimeRangeField;
            }
            set {
                this.dateTimeRangeField = value;
            }
        }
        
        /// <remarks/>
        public DateTimeSelection SelectionFromToday {
            get {
                return this.selectionFromTodayField;
            }
            set {
                this.selectionFromTodayField = value;
            }
        }
        
        /// <remarks/>
        public IdentifierVehicle[] Identifiers {
            get {
                return this.identifiersField;
            }
            set {
                this.identifiersField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> IncludePicture {
            get {
                return this.includePictureField;
            }
            set {
                this.includePictureField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> IncludeSite {
            get {
                return this.includeSiteField;
            }
            set {
                this.includeSiteField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> IncludeEngineInfo {
            get {
                return this.includeEngineInfoField;
            }
            set {
                this.includeEngineInfoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> IncludeTechnicalInfo {
            get {
                return this.includeTechnicalInfoField;
            }
            set {
                this.includeTechnicalInfoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> IncludeLoadInfo {
            get {
                return this.includeLoadInfoField;
            }
            set {
                this.includeLoadInfoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> IncludeComfortInfo {
            get {
                return this.includeComfortInfoField;
            }
            set {
                this.includeComfortInfoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> IncludePosition {
            get {
                return this.includePositionField;
            }
            set {
                this.includePositionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> IncludeActivity {
            get {
                return this.includeActivityField;
            }
            set {
                this.includeActivityField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> IncludeDrivers {
            get {
                return this.includeDriversField;
            }
            set {
                this.includeDriversField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> IncludeObcInfo {
            get {
                return this.includeObcInfoField;
            }
            set {
                this.includeObcInfoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> IncludeETAInfo {
            get {
                return this.includeETAInfoField;
            }
            set {
                this.includeETAInfoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> IncludeTemperatureInfo {
            get {
                return this.includeTemperatureInfoField;
            }
            set {
                this.includeTemperatureInfoField = value;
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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> IncludeUpdateDates {
            get {
                return this.includeUpdateDatesField;
            }
            set {
                this.includeUpdateDatesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> IncludeCostInfo {
            get {
                return this.includeCostInfoField;
            }
            set {
                this.includeCostInfoField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VehicleSelection_With_NextStop_Info_And_VehicleProfile))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InterfaceVehicleSelection_V2))]
    public partial class VehicleSelection_With_NextStop_Info : VehicleSelection {
        
        private System.Nullable<bool> includeNextStopInfoField;
        
        private System.Nullable<bool> excludeInactiveField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> IncludeNextStopInfo {
            get {
                return this.includeNextStopInfoField;
            }
            set {
                this.includeNextStopInfoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> ExcludeInactive {
            get {
                return this.excludeInactiveField;
            }
            set {
                this.excludeInactiveField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InterfaceVehicleSelection_V2))]
    public partial class VehicleSelection_With_NextStop_Info_And_VehicleProfile : VehicleSelection_With_NextStop_Info {
        
        private System.Nullable<bool> includeVehicleProfileField;
        
        private System.Nullable<bool> includeDiagnosticsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> IncludeVehicleProfile {
            get {
                return this.includeVehicleProfileField;
            }
            set {
                this.includeVehicleProfileField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> IncludeDiagnostics {
            get {
                return this.includeDiagnosticsField;
            }
            set {
                this.includeDiagnosticsField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public partial class InterfaceVehicleSelection_V2 : VehicleSelection_With_NextStop_Info_And_VehicleProfile {
        
        private System.Nullable<bool> includeLastTextMessageInboxOutboxField;
        
        private System.Nullable<bool> includeLastAlarmMessageField;
        
        private System.Nullable<bool> includeBlockedVehicleInfoField;
        
        private System.Nullable<bool> includeCompanyCardInfoField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> IncludeLastTextMessageInboxOutbox {
            get {
                return this.includeLastTextMessageInboxOutboxField;
            }
            set {
                this.includeLastTextMessageInboxOutboxField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> IncludeLastAlarmMessage {
            get {
                return this.includeLastAlarmMessageField;
            }
            set {
                this.includeLastAlarmMessageField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> IncludeBlockedVehicleInfo {
            get {
                return this.includeBlockedVehicleInfoField;
            }
            set {
                this.includeBlockedVehicleInfoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> IncludeCompanyCardInfo {
            get {
                return this.includeCompanyCardInfoField;
            }
            set {
                this.includeCompanyCardInfoField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public partial class WhoTracksWhatSelection {
        
        private Identifier[] dispatchersField;
        
        private System.Nullable<bool> visualizeVehicleGroupsField;
        
        private System.Nullable<bool> visualizeTrailerGroupsField;
        
        private System.Nullable<bool> visualizeDriverGroupsField;
        
        private System.Nullable<bool> visualizeCompanyPOIGroupsField;
        
        private System.Nullable<bool> visualizeAssetsGroupsField;
        
        private System.Nullable<bool> visualizeTrackedItemsField;
        
        /// <remarks/>
        public Identifier[] Dispatchers {
            get {
                return this.dispatchersField;
            }
            set {
                this.dispatchersField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> VisualizeVehicleGroups {
            get {
                return this.visualizeVehicleGroupsField;
            }
            set {
                this.visualizeVehicleGroupsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> VisualizeTrailerGroups {
            get {
                return this.visualizeTrailerGroupsField;
            }
            set {
                this.visualizeTrailerGroupsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> VisualizeDriverGroups {
            get {
                return this.visualizeDriverGroupsField;
            }
            set {
                this.visualizeDriverGroupsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> VisualizeCompanyPOIGroups {
            get {
                return this.visualizeCompanyPOIGroupsField;
            }
            set {
                this.visualizeCompanyPOIGroupsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> VisualizeAssetsGroups {
            get {
                return this.visualizeAssetsGroupsField;
            }
            set {
                this.visualizeAssetsGroupsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> VisualizeTrackedItems {
            get {
                return this.visualizeTrackedItemsField;
            }
            set {
                this.visualizeTrackedItemsField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public partial class RemoveIdentifiersFromDispatchers {
        
        private IdentifierVehicle[] vehicleItemListField;
        
        private Identifier[] dispatcherItemListField;
        
        private CompanyIdentifier companyField;
        
        /// <remarks/>
        public IdentifierVehicle[] VehicleItemList {
            get {
                return this.vehicleItemListField;
            }
            set {
                this.vehicleItemListField = value;
            }
        }
        
        /// <remarks/>
        public Identifier[] DispatcherItemList {
            get {
                return this.dispatcherItemListField;
            }
            set {
                this.dispatcherItemListField = value;
            }
        }
        
        /// <remarks/>
        public CompanyIdentifier Company {
            get {
                return this.companyField;
            }
            set {
                this.companyField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public partial class CompanyIdentifier {
        
        private enumCompanyIdentifierType companyIdentifierTypeField;
        
        private string idField;
        
        /// <remarks/>
        public enumCompanyIdentifierType CompanyIdentifierType {
            get {
                return this.companyIdentifierTypeField;
            }
            set {
                this.companyIdentifierTypeField = value;
            }
        }
        
        /// <remarks/>
        public string Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public partial class DispatcherSettings {
        
        private bool integrationRightsField;
        
        private bool serviceHoursRightsField;
        
        /// <remarks/>
        public bool IntegrationRights {
            get {
                return this.integrationRightsField;
            }
            set {
                this.integrationRightsField = value;
            }
        }
        
        /// <remarks/>
        public bool ServiceHoursRights {
            get {
                return this.serviceHoursRightsField;
            }
            set {
                this.serviceHoursRightsField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public partial class PeriodSelection {
        
        private System.Nullable<System.DateTime> fromField;
        
        private System.Nullable<System.DateTime> untilField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> From {
            get {
                return this.fromField;
            }
            set {
                this.fromField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> Until {
            get {
                return this.untilField;
            }
            set {
                this.untilField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public partial class IdentifierVehicleItem {
        
        private PeriodSelection periodSelectionField;
        
        private IdentifierVehicle identifierField;
        
        /// <remarks/>
        public PeriodSelection PeriodSelection {
            get {
                return this.periodSelectionField;
            }
            set {
                this.periodSelectionField = value;
            }
        }
        
        /// <remarks/>
        public IdentifierVehicle Identifier {
            get {
                return this.identifierField;
            }
            set {
                this.identifierField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public partial class AssignIdentifiersToDispatchers {
        
        private IdentifierVehicleItem[] vehicleItemListField;
        
        private Identifier[] dispatcherItemListField;
        
        private CompanyIdentifier companyField;
        
        private DispatcherSettings settingsField;
        
        /// <remarks/>
        public IdentifierVehicleItem[] VehicleItemList {
            get {
                return this.vehicleItemListField;
            }
            set {
                this.vehicleItemListField = value;
            }
        }
        
        /// <remarks/>
        public Identifier[] DispatcherItemList {
            get {
                return this.dispatcherItemListField;
            }
            set {
                this.dispatcherItemListField = value;
            }
        }
        
        /// <remarks/>
        public CompanyIdentifier Company {
            get {
                return this.companyField;
            }
            set {
                this.companyField = value;
            }
        }
        
        /// <remarks/>
        public DispatcherSettings Settings {
            get {
                return this.settingsField;
            }
            set {
                this.settingsField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public partial class TracerDistanceReportSelection {
        
        private IdentifierVehicleExtra[] vehiclesField;
        
        private IdentifierVehicleExtra[] trailersField;
        
        private DateTimeRangeSelection dateTimeRangeSelectionField;
        
        private DateTimeSelection dateTimeSelectionField;
        
        private SummaryLevel summaryLevelField;
        
        /// <remarks/>
        public IdentifierVehicleExtra[] Vehicles {
            get {
                return this.vehiclesField;
            }
            set {
                this.vehiclesField = value;
            }
        }
        
        /// <remarks/>
        public IdentifierVehicleExtra[] Trailers {
            get {
                return this.trailersField;
            }
            set {
                this.trailersField = value;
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
        public SummaryLevel SummaryLevel {
            get {
                return this.summaryLevelField;
            }
            set {
                this.summaryLevelField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public partial class IdentifierVehicleExtra {
        
        private enumIdentifierVehicleTypeExtra identifierVehicleTypeField;
        
        private string idField;
        
        /// <remarks/>
        public enumIdentifierVehicleTypeExtra IdentifierVehicleType {
            get {
                return this.identifierVehicleTypeField;
            }
            set {
                this.identifierVehicleTypeField = value;
            }
        }
        
        /// <remarks/>
        public string Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public partial class TextMessageReadSelection {
        
        private long[] messageIDsField;
        
        private bool setReadForAllDispatchersField;
        
        /// <remarks/>
        public long[] MessageIDs {
            get {
                return this.messageIDsField;
            }
            set {
                this.messageIDsField = value;
            }
        }
        
        /// <remarks/>
        public bool SetReadForAllDispatchers {
            get {
                return this.setReadForAllDispatchersField;
            }
            set {
                this.setReadForAllDispatchersField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public partial class TextMessageOutboxSelection_V2 {
        
        private DateTimeRangeSelection dateTimeRangeField;
        
        private DateTimeAndIdSelection selectionFromTodayField;
        
        private long[] textMessagesField;
        
        private IdentifierVehicle[] vehiclesField;
        
        private System.Nullable<bool> includeRepliesField;
        
        /// <remarks/>
        public DateTimeRangeSelection DateTimeRange {
            get {
                return this.dateTimeRangeField;
            }
            set {
                this.dateTimeRangeField = value;
            }
        }
        
        /// <remarks/>
        public DateTimeAndIdSelection SelectionFromToday {
            get {
                return this.selectionFromTodayField;
            }
            set {
                this.selectionFromTodayField = value;
            }
        }
        
        /// <remarks/>
        public long[] TextMessages {
            get {
                return this.textMessagesField;
            }
            set {
                this.textMessagesField = value;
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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> IncludeReplies {
            get {
                return this.includeRepliesField;
            }
            set {
                this.includeRepliesField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TextMessageOutboxSelection_With_Vehicle_Selection_And_Replies))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TextMessageOutboxSelection_With_Vehicle_Selection))]
    public partial class TextMessageOutboxSelection {
        
        private DateTimeRangeSelection dateTimeRangeField;
        
        private DateTimeSelection selectionFromTodayField;
        
        private long[] textMessagesField;
        
        /// <remarks/>
        public DateTimeRangeSelection DateTimeRange {
            get {
                return this.dateTimeRangeField;
            }
            set {
                this.dateTimeRangeField = value;
            }
        }
        
        /// <remarks/>
        public DateTimeSelection SelectionFromToday {
            get {
                return this.selectionFromTodayField;
            }
            set {
                this.selectionFromTodayField = value;
            }
        }
        
        /// <remarks/>
        public long[] TextMessages {
            get {
                return this.textMessagesField;
            }
            set {
                this.textMessagesField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public partial class TextMessageOutboxSelection_With_Vehicle_Selection_And_Replies : TextMessageOutboxSelection {
        
        private IdentifierVehicle[] vehiclesField;
        
        private System.Nullable<bool> includeRepliesField;
        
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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> IncludeReplies {
            get {
                return this.includeRepliesField;
            }
            set {
                this.includeRepliesField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public partial class TextMessageOutboxSelection_With_Vehicle_Selection : TextMessageOutboxSelection {
        
        private IdentifierVehicle[] vehiclesField;
        
        /// <remarks/>
        public IdentifierVehicle[] Vehicles {
            get {
                return this.vehiclesField;
            }
            set {
                this.vehiclesField = value;
            }
        }
    }
}
