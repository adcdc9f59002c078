namespace MILEDEX.MILEDEXWebSerivce {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1067.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.miledex.com.pl/")]
    public partial class struActivityDef {
        
        private int intActivityIdField;
        
        private string strDescriptionField;
        
        private int intStartQuestionField;
        
        private struQuestion[] arrQuestionsField;
        
        /// <remarks/>
        public int intActivityId {
            get {
                return this.intActivityIdField;
            }
            set {
                this.intActivityIdField = value;
            }
        }
        
        /// <remarks/>
        public string strDescription {
            get {
                return this.strDescriptionField;
            }
            set {
                this.strDescriptionField = value;
            }
        }
        
        /// <remarks/>
        public int intStartQuestion {
            get {
                return this.intStartQuestionField;
            }
            set {
                this.intStartQuestionField = value;
            }
        }
        
        /// <remarks/>
        public struQuestion[] arrQuestions {
            get {
                return this.arrQuestionsField;
            }
            set {
                this.arrQuestionsField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1067.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.miledex.com.pl/")]
    public partial class struTachoActivity {
        
        private int intIdDeviceField;
        
        private enuTachoActivityType enuActivityTypeField;
        
        private System.DateTime datActivityDateField;
        
        private string strIdTachoDriverCardField;
        
        private enuTachoSource enuSourceIdField;
        
        private int intIdActivityExportField;
        
        private string strDriverIdField;
        
        /// <remarks/>
        public int intIdDevice {
            get {
                return this.intIdDeviceField;
            }
            set {
                this.intIdDeviceField = value;
            }
        }
        
        /// <remarks/>
        public enuTachoActivityType enuActivityType {
            get {
                return this.enuActivityTypeField;
            }
            set {
                this.enuActivityTypeField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime datActivityDate {
            get {
                return this.datActivityDateField;
            }
            set {
                this.datActivityDateField = value;
            }
        }
        
        /// <remarks/>
        public string strIdTachoDriverCard {
            get {
                return this.strIdTachoDriverCardField;
            }
            set {
                this.strIdTachoDriverCardField = value;
            }
        }
        
        /// <remarks/>
        public enuTachoSource enuSourceId {
            get {
                return this.enuSourceIdField;
            }
            set {
                this.enuSourceIdField = value;
            }
        }
        
        /// <remarks/>
        public int intIdActivityExport {
            get {
                return this.intIdActivityExportField;
            }
            set {
                this.intIdActivityExportField = value;
            }
        }
        
        /// <remarks/>
        public string strDriverId {
            get {
                return this.strDriverIdField;
            }
            set {
                this.strDriverIdField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1067.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.miledex.com.pl/")]
    public partial class struDeviceWorkTime {
        
        private int intIdDeviceField;
        
        private System.DateTime datFirstEngineOnField;
        
        private System.DateTime datLastEngineOffField;
        
        private long lngDriveTimeField;
        
        private long lngParkTimeField;
        
        /// <remarks/>
        public int intIdDevice {
            get {
                return this.intIdDeviceField;
            }
            set {
                this.intIdDeviceField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime datFirstEngineOn {
            get {
                return this.datFirstEngineOnField;
            }
            set {
                this.datFirstEngineOnField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime datLastEngineOff {
            get {
                return this.datLastEngineOffField;
            }
            set {
                this.datLastEngineOffField = value;
            }
        }
        
        /// <remarks/>
        public long lngDriveTime {
            get {
                return this.lngDriveTimeField;
            }
            set {
                this.lngDriveTimeField = value;
            }
        }
        
        /// <remarks/>
        public long lngParkTime {
            get {
                return this.lngParkTimeField;
            }
            set {
                this.lngParkTimeField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1067.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.miledex.com.pl/")]
    public partial class struFuelSample {
        
        private System.DateTime datParameterDateField;
        
        private double dblParameterValueField;
        
        private int intTankSelectorField;
        
        /// <remarks/>
        public System.DateTime datParameterDate {
            get {
                return this.datParameterDateField;
            }
            set {
                this.datParameterDateField = value;
            }
        }
        
        /// <remarks/>
        public double dblParameterValue {
            get {
                return this.dblParameterValueField;
            }
            set {
                this.dblParameterValueField = value;
            }
        }
        
        /// <remarks/>
        public int intTankSelector {
            get {
                return this.intTankSelectorField;
            }
            set {
                this.intTankSelectorField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1067.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.miledex.com.pl/")]
    public partial class struDeviceStatisticInstant {
        
        private int intOdometerStateField;
        
        private double dblFuelLevelField;
        
        private enuDeviceStatisticCode enuStatisticCodeField;
        
        /// <remarks/>
        public int intOdometerState {
            get {
                return this.intOdometerStateField;
            }
            set {
                this.intOdometerStateField = value;
            }
        }
        
        /// <remarks/>
        public double dblFuelLevel {
            get {
                return this.dblFuelLevelField;
            }
            set {
                this.dblFuelLevelField = value;
            }
        }
        
        /// <remarks/>
        public enuDeviceStatisticCode enuStatisticCode {
            get {
                return this.enuStatisticCodeField;
            }
            set {
                this.enuStatisticCodeField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1067.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.miledex.com.pl/")]
    public partial class struDeviceStatisticFlow {
        
        private int intIdDeviceField;
        
        private double dblDistanceField;
        
        private double dblFuelConsumedField;
        
        private enuDeviceStatisticCode enuStatisticCodeField;
        
        /// <remarks/>
        public int intIdDevice {
            get {
                return this.intIdDeviceField;
            }
            set {
                this.intIdDeviceField = value;
            }
        }
        
        /// <remarks/>
        public double dblDistance {
            get {
                return this.dblDistanceField;
            }
            set {
                this.dblDistanceField = value;
            }
        }
        
        /// <remarks/>
        public double dblFuelConsumed {
            get {
                return this.dblFuelConsumedField;
            }
            set {
                this.dblFuelConsumedField = value;
            }
        }
        
        /// <remarks/>
        public enuDeviceStatisticCode enuStatisticCode {
            get {
                return this.enuStatisticCodeField;
            }
            set {
                this.enuStatisticCodeField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1067.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.miledex.com.pl/")]
    public partial class struDeviceStatistic {
        
        private double dblDistanceField;
        
        private double dblFuelRealField;
        
        private double dblFuelNormField;
        
        private enuDeviceStatisticCode enuStatisticCodeField;
        
        /// <remarks/>
        public double dblDistance {
            get {
                return this.dblDistanceField;
            }
            set {
                this.dblDistanceField = value;
            }
        }
        
        /// <remarks/>
        public double dblFuelReal {
            get {
                return this.dblFuelRealField;
            }
            set {
                this.dblFuelRealField = value;
            }
        }
        
        /// <remarks/>
        public double dblFuelNorm {
            get {
                return this.dblFuelNormField;
            }
            set {
                this.dblFuelNormField = value;
            }
        }
        
        /// <remarks/>
        public enuDeviceStatisticCode enuStatisticCode {
            get {
                return this.enuStatisticCodeField;
            }
            set {
                this.enuStatisticCodeField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1067.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.miledex.com.pl/")]
    public partial class struRouteCardTaskStatus {
        
        private int intIdDeviceField;
        
        private int intIdRouteCardTaskField;
        
        private int intRouteCardTastStatusIdField;
        
        private System.DateTime datChangeTimeField;
        
        private long lngIdRouteCardTaskStatusExportField;
        
        /// <remarks/>
        public int intIdDevice {
            get {
                return this.intIdDeviceField;
            }
            set {
                this.intIdDeviceField = value;
            }
        }
        
        /// <remarks/>
        public int intIdRouteCardTask {
            get {
                return this.intIdRouteCardTaskField;
            }
            set {
                this.intIdRouteCardTaskField = value;
            }
        }
        
        /// <remarks/>
        public int intRouteCardTastStatusId {
            get {
                return this.intRouteCardTastStatusIdField;
            }
            set {
                this.intRouteCardTastStatusIdField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime datChangeTime {
            get {
                return this.datChangeTimeField;
            }
            set {
                this.datChangeTimeField = value;
            }
        }
        
        /// <remarks/>
        public long lngIdRouteCardTaskStatusExport {
            get {
                return this.lngIdRouteCardTaskStatusExportField;
            }
            set {
                this.lngIdRouteCardTaskStatusExportField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1067.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.miledex.com.pl/")]
    public partial class struLoadingAttributes {
        
        private int intIdAttributeField;
        
        private string strAttributeValueField;
        
        /// <remarks/>
        public int intIdAttribute {
            get {
                return this.intIdAttributeField;
            }
            set {
                this.intIdAttributeField = value;
            }
        }
        
        /// <remarks/>
        public string strAttributeValue {
            get {
                return this.strAttributeValueField;
            }
            set {
                this.strAttributeValueField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1067.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.miledex.com.pl/")]
    public partial class struLoadingWithAttributesOut {
        
        private int intIdLoadingToCommitField;
        
        private int intIdDeviceField;
        
        private int intIdLoadingField;
        
        private int intIdTaskField;
        
        private int intTaskTypeIdField;
        
        private int intIdTaskIncomingDirectionField;
        
        private int intIdOrderField;
        
        private int intLoadingIncomingDirectionField;
        
        private System.DateTime dtaLoadingReportTimeField;
        
        private string strLoadNameField;
        
        private struLoadingAttributes[] arrLoadingAttributesField;
        
        /// <remarks/>
        public int intIdLoadingToCommit {
            get {
                return this.intIdLoadingToCommitField;
            }
            set {
                this.intIdLoadingToCommitField = value;
            }
        }
        
        /// <remarks/>
        public int intIdDevice {
            get {
                return this.intIdDeviceField;
            }
            set {
                this.intIdDeviceField = value;
            }
        }
        
        /// <remarks/>
        public int intIdLoading {
            get {
                return this.intIdLoadingField;
            }
            set {
                this.intIdLoadingField = value;
            }
        }
        
        /// <remarks/>
        public int intIdTask {
            get {
                return this.intIdTaskField;
            }
            set {
                this.intIdTaskField = value;
            }
        }
        
        /// <remarks/>
        public int intTaskTypeId {
            get {
                return this.intTaskTypeIdField;
            }
            set {
                this.intTaskTypeIdField = value;
            }
        }
        
        /// <remarks/>
        public int intIdTaskIncomingDirection {
            get {
                return this.intIdTaskIncomingDirectionField;
            }
            set {
                this.intIdTaskIncomingDirectionField = value;
            }
        }
        
        /// <remarks/>
        public int intIdOrder {
            get {
                return this.intIdOrderField;
            }
            set {
                this.intIdOrderField = value;
            }
        }
        
        /// <remarks/>
        public int intLoadingIncomingDirection {
            get {
                return this.intLoadingIncomingDirectionField;
            }
            set {
                this.intLoadingIncomingDirectionField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime dtaLoadingReportTime {
            get {
                return this.dtaLoadingReportTimeField;
            }
            set {
                this.dtaLoadingReportTimeField = value;
            }
        }
        
        /// <remarks/>
        public string strLoadName {
            get {
                return this.strLoadNameField;
            }
            set {
                this.strLoadNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public struLoadingAttributes[] arrLoadingAttributes {
            get {
                return this.arrLoadingAttributesField;
            }
            set {
                this.arrLoadingAttributesField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1067.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.miledex.com.pl/")]
    public partial class struRouteCard {
        
        private int intIdDeviceField;
        
        private int intIdRouteCardField;
        
        private string strRouteCardNameField;
        
        private System.DateTime datCreateDateField;
        
        private string strDepartureAimField;
        
        private int intDriverIdField;

        private long lngIdRouteCardExportField;

        /// <remarks/>
        public int intIdDevice {
            get {
                return this.intIdDeviceField;
            }
            set {
                this.intIdDeviceField = value;
            }
        }
        
        /// <remarks/>
        public int intIdRouteCard {
            get {
                return this.intIdRouteCardField;
            }
            set {
                this.intIdRouteCardField = value;
            }
        }
        
        /// <remarks/>
        public string strRouteCardName {
            get {
                return this.strRouteCardNameField;
            }
            set {
                this.strRouteCardNameField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime datCreateDate {
            get {
                return this.datCreateDateField;
            }
            set {
                this.datCreateDateField = value;
            }
        }
        
        /// <remarks/>
        public string strDepartureAim {
            get {
                return this.strDepartureAimField;
            }
            set {
                this.strDepartureAimField = value;
            }
        }
        
        /// <remarks/>
        public int intDriverId {
            get {
                return this.intDriverIdField;
            }
            set {
                this.intDriverIdField = value;
            }
        }
        
        
        /// <remarks/>
        public long lngIdRouteCardExport {
            get {
                return this.lngIdRouteCardExportField;
            }
            set {
                this.lngIdRouteCardExportField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1067.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.miledex.com.pl/")]
    public partial class struDriverResult {
        
        private string strExternalUniqueIdField;
        
        private int intAutomonitoringDriverIdField;
        
        private string strSaveResultField;
        
        /// <remarks/>
        public string strExternalUniqueId {
            get {
                return this.strExternalUniqueIdField;
            }
            set {
                this.strExternalUniqueIdField = value;
            }
        }
        
        /// <remarks/>
        public int intAutomonitoringDriverId {
            get {
                return this.intAutomonitoringDriverIdField;
            }
            set {
                this.intAutomonitoringDriverIdField = value;
            }
        }
        
        /// <remarks/>
        public string strSaveResult {
            get {
                return this.strSaveResultField;
            }
            set {
                this.strSaveResultField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1067.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.miledex.com.pl/")]
    public partial class struTaskStatus {
        
        private int intDeviceIdField;
        
        private long lngIdJobField;
        
        private int intIdJobStatusField;
        
        private bool boolIdIncomingDirectionField;
        
        private System.DateTime dtaChangeTimeField;
        
        private long lngJobExportIdField;
        
        private int intIdOrderField;
        
        private bool boolIdOrderIncomingDirectionField;
        
        /// <remarks/>
        public int intDeviceId {
            get {
                return this.intDeviceIdField;
            }
            set {
                this.intDeviceIdField = value;
            }
        }
        
        /// <remarks/>
        public long lngIdJob {
            get {
                return this.lngIdJobField;
            }
            set {
                this.lngIdJobField = value;
            }
        }
        
        /// <remarks/>
        public int intIdJobStatus {
            get {
                return this.intIdJobStatusField;
            }
            set {
                this.intIdJobStatusField = value;
            }
        }
        
        /// <remarks/>
        public bool boolIdIncomingDirection {
            get {
                return this.boolIdIncomingDirectionField;
            }
            set {
                this.boolIdIncomingDirectionField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime dtaChangeTime {
            get {
                return this.dtaChangeTimeField;
            }
            set {
                this.dtaChangeTimeField = value;
            }
        }
        
        /// <remarks/>
        public long lngJobExportId {
            get {
                return this.lngJobExportIdField;
            }
            set {
                this.lngJobExportIdField = value;
            }
        }
        
        /// <remarks/>
        public int intIdOrder {
            get {
                return this.intIdOrderField;
            }
            set {
                this.intIdOrderField = value;
            }
        }
        
        /// <remarks/>
        public bool boolIdOrderIncomingDirection {
            get {
                return this.boolIdOrderIncomingDirectionField;
            }
            set {
                this.boolIdOrderIncomingDirectionField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1067.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.miledex.com.pl/")]
    public partial class struAttributeInformation {
        
        private int intIdAttributeField;
        
        private int intIdAttributeValueField;
        
        private string strAttributeInformationField;
        
        private int intOutAutomonitoringIdField;
        
        /// <remarks/>
        public int intIdAttribute {
            get {
                return this.intIdAttributeField;
            }
            set {
                this.intIdAttributeField = value;
            }
        }
        
        /// <remarks/>
        public int intIdAttributeValue {
            get {
                return this.intIdAttributeValueField;
            }
            set {
                this.intIdAttributeValueField = value;
            }
        }
        
        /// <remarks/>
        public string strAttributeInformation {
            get {
                return this.strAttributeInformationField;
            }
            set {
                this.strAttributeInformationField = value;
            }
        }
        
        /// <remarks/>
        public int intOutAutomonitoringId {
            get {
                return this.intOutAutomonitoringIdField;
            }
            set {
                this.intOutAutomonitoringIdField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1067.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.miledex.com.pl/")]
    public partial class struNavigationProfile {
        
        private string strProfileNameField;
        
        private string strDisplayNameField;
        
        private byte bytAxleLoadField;
        
        private string strClassOfDangerousGoodsField;
        
        private int intCostUTurns1Field;
        
        private int intCostUTurns2Field;
        
        private byte bytHasTrailerField;
        
        private byte bytHeightField;
        
        private byte bytIsExplosiveField;
        
        private byte bytIsHazardousMaterialField;
        
        private byte bytIsWaterEndangeredField;
        
        private int intLengthField;
        
        private byte bytRoutingOptionField;
        
        private byte bytStreetPreferenceField;
        
        private byte bytUseFerriesField;
        
        private byte bytUseMotorwaysField;
        
        private byte bytUseUTurnField;
        
        private byte bytVehicleTypeField;
        
        private int intWeightField;
        
        private byte intWidthField;
        
        private string strNaviSpecificParam1Field;
        
        private string strNaviSpecificParam2Field;
        
        private string strNaviSpecificParam3Field;
        
        private string strNaviSpecificParam4Field;
        
        private string strNaviSpecificParam5Field;
        
        /// <remarks/>
        public string strProfileName {
            get {
                return this.strProfileNameField;
            }
            set {
                this.strProfileNameField = value;
            }
        }
        
        /// <remarks/>
        public string strDisplayName {
            get {
                return this.strDisplayNameField;
            }
            set {
                this.strDisplayNameField = value;
            }
        }
        
        /// <remarks/>
        public byte bytAxleLoad {
            get {
                return this.bytAxleLoadField;
            }
            set {
                this.bytAxleLoadField = value;
            }
        }
        
        /// <remarks/>
        public string strClassOfDangerousGoods {
            get {
                return this.strClassOfDangerousGoodsField;
            }
            set {
                this.strClassOfDangerousGoodsField = value;
            }
        }
        
        /// <remarks/>
        public int intCostUTurns1 {
            get {
                return this.intCostUTurns1Field;
            }
            set {
                this.intCostUTurns1Field = value;
            }
        }
        
        /// <remarks/>
        public int intCostUTurns2 {
            get {
                return this.intCostUTurns2Field;
            }
            set {
                this.intCostUTurns2Field = value;
            }
        }
        
        /// <remarks/>
        public byte bytHasTrailer {
            get {
                return this.bytHasTrailerField;
            }
            set {
                this.bytHasTrailerField = value;
            }
        }
        
        /// <remarks/>
        public byte bytHeight {
            get {
                return this.bytHeightField;
            }
            set {
                this.bytHeightField = value;
            }
        }
        
        /// <remarks/>
        public byte bytIsExplosive {
            get {
                return this.bytIsExplosiveField;
            }
            set {
                this.bytIsExplosiveField = value;
            }
        }
        
        /// <remarks/>
        public byte bytIsHazardousMaterial {
            get {
                return this.bytIsHazardousMaterialField;
            }
            set {
                this.bytIsHazardousMaterialField = value;
            }
        }
        
        /// <remarks/>
        public byte bytIsWaterEndangered {
            get {
                return this.bytIsWaterEndangeredField;
            }
            set {
                this.bytIsWaterEndangeredField = value;
            }
        }
        
        /// <remarks/>
        public int intLength {
            get {
                return this.intLengthField;
            }
            set {
                this.intLengthField = value;
            }
        }
        
        /// <remarks/>
        public byte bytRoutingOption {
            get {
                return this.bytRoutingOptionField;
            }
            set {
                this.bytRoutingOptionField = value;
            }
        }
        
        /// <remarks/>
        public byte bytStreetPreference {
            get {
                return this.bytStreetPreferenceField;
            }
            set {
                this.bytStreetPreferenceField = value;
            }
        }
        
        /// <remarks/>
        public byte bytUseFerries {
            get {
                return this.bytUseFerriesField;
            }
            set {
                this.bytUseFerriesField = value;
            }
        }
        
        /// <remarks/>
        public byte bytUseMotorways {
            get {
                return this.bytUseMotorwaysField;
            }
            set {
                this.bytUseMotorwaysField = value;
            }
        }
        
        /// <remarks/>
        public byte bytUseUTurn {
            get {
                return this.bytUseUTurnField;
            }
            set {
                this.bytUseUTurnField = value;
            }
        }
        
        /// <remarks/>
        public byte bytVehicleType {
            get {
                return this.bytVehicleTypeField;
            }
            set {
                this.bytVehicleTypeField = value;
            }
        }
        
        /// <remarks/>
        public int intWeight {
            get {
                return this.intWeightField;
            }
            set {
                this.intWeightField = value;
            }
        }
        
        /// <remarks/>
        public byte intWidth {
            get {
                return this.intWidthField;
            }
            set {
                this.intWidthField = value;
            }
        }
        
        /// <remarks/>
        public string strNaviSpecificParam1 {
            get {
                return this.strNaviSpecificParam1Field;
            }
            set {
                this.strNaviSpecificParam1Field = value;
            }
        }
        
        /// <remarks/>
        public string strNaviSpecificParam2 {
            get {
                return this.strNaviSpecificParam2Field;
            }
            set {
                this.strNaviSpecificParam2Field = value;
            }
        }
        
        /// <remarks/>
        public string strNaviSpecificParam3 {
            get {
                return this.strNaviSpecificParam3Field;
            }
            set {
                this.strNaviSpecificParam3Field = value;
            }
        }
        
        /// <remarks/>
        public string strNaviSpecificParam4 {
            get {
                return this.strNaviSpecificParam4Field;
            }
            set {
                this.strNaviSpecificParam4Field = value;
            }
        }
        
        /// <remarks/>
        public string strNaviSpecificParam5 {
            get {
                return this.strNaviSpecificParam5Field;
            }
            set {
                this.strNaviSpecificParam5Field = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1067.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.miledex.com.pl/")]
    public partial class struTaskReference {
        
        private int intIdTaskField;
        
        private bool boolTaskIncomingDirectionField;
        
        private string strExternalTaskUniqueIdField;
        
        private int intIdDeviceField;
        
        private bool boolIsDeletedField;
        
        /// <remarks/>
        public int intIdTask {
            get {
                return this.intIdTaskField;
            }
            set {
                this.intIdTaskField = value;
            }
        }
        
        /// <remarks/>
        public bool boolTaskIncomingDirection {
            get {
                return this.boolTaskIncomingDirectionField;
            }
            set {
                this.boolTaskIncomingDirectionField = value;
            }
        }
        
        /// <remarks/>
        public string strExternalTaskUniqueId {
            get {
                return this.strExternalTaskUniqueIdField;
            }
            set {
                this.strExternalTaskUniqueIdField = value;
            }
        }
        
        /// <remarks/>
        public int intIdDevice {
            get {
                return this.intIdDeviceField;
            }
            set {
                this.intIdDeviceField = value;
            }
        }
        
        /// <remarks/>
        public bool boolIsDeleted {
            get {
                return this.boolIsDeletedField;
            }
            set {
                this.boolIsDeletedField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1067.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.miledex.com.pl/")]
    public partial class struCorridorPoint {
        
        private double dblXField;
        
        private double dblYField;
        
        private int intHeadingField;
        
        private enuPointType enuPointTypeField;
        
        private string strExternalUniqueIdField;
        
        private bool boolIsDeletedField;
        
        private struTaskReference objReferencedTaskField;
        
        private int intOutAutomonitoringIdField;
           
        /// <remarks/>
        public double dblX {
            get {
                return this.dblXField;
            }
            set {
                this.dblXField = value;
            }
        }
        
        /// <remarks/>
        public double dblY {
            get {
                return this.dblYField;
            }
            set {
                this.dblYField = value;
            }
        }
        
        /// <remarks/>
        public int intHeading {
            get {
                return this.intHeadingField;
            }
            set {
                this.intHeadingField = value;
            }
        }
        
        /// <remarks/>
        public enuPointType enuPointType {
            get {
                return this.enuPointTypeField;
            }
            set {
                this.enuPointTypeField = value;
            }
        }
        
        /// <remarks/>
        public string strExternalUniqueId {
            get {
                return this.strExternalUniqueIdField;
            }
            set {
                this.strExternalUniqueIdField = value;
            }
        }
        
        /// <remarks/>
        public bool boolIsDeleted {
            get {
                return this.boolIsDeletedField;
            }
            set {
                this.boolIsDeletedField = value;
            }
        }
        
        /// <remarks/>
        public struTaskReference objReferencedTask {
            get {
                return this.objReferencedTaskField;
            }
            set {
                this.objReferencedTaskField = value;
            }
        }
        
        /// <remarks/>
        public int intOutAutomonitoringId {
            get {
                return this.intOutAutomonitoringIdField;
            }
            set {
                this.intOutAutomonitoringIdField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1067.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.miledex.com.pl/")]
    public partial class struCorridor {
        
        private string strCorridorNameField;
        
        private int intIdDeviceField;
        
        private int intOutAutomonitoringIdField;
        
        private bool boolIsDeletedField;
        
        private string strExternalUniqueIdField;
        
        private struCorridorPoint[] arrCorridorPointsField;
        
        private struNavigationProfile objNavigationProfileField;
        
        /// <remarks/>
        public string strCorridorName {
            get {
                return this.strCorridorNameField;
            }
            set {
                this.strCorridorNameField = value;
            }
        }
        
        /// <remarks/>
        public int intIdDevice {
            get {
                return this.intIdDeviceField;
            }
            set {
                this.intIdDeviceField = value;
            }
        }
        
        /// <remarks/>
        public int intOutAutomonitoringId {
            get {
                return this.intOutAutomonitoringIdField;
            }
            set {
                this.intOutAutomonitoringIdField = value;
            }
        }
        
        /// <remarks/>
        public bool boolIsDeleted {
            get {
                return this.boolIsDeletedField;
            }
            set {
                this.boolIsDeletedField = value;
            }
        }
        
        /// <remarks/>
        public string strExternalUniqueId {
            get {
                return this.strExternalUniqueIdField;
            }
            set {
                this.strExternalUniqueIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public struCorridorPoint[] arrCorridorPoints {
            get {
                return this.arrCorridorPointsField;
            }
            set {
                this.arrCorridorPointsField = value;
            }
        }
        
        /// <remarks/>
        public struNavigationProfile objNavigationProfile {
            get {
                return this.objNavigationProfileField;
            }
            set {
                this.objNavigationProfileField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1067.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.miledex.com.pl/")]
    public partial class struFleetManRouteEx {

        private int intIdDeviceField;

        private bool boolIncomingDirectionField;

        private string strRouteNameField;

        private string strRouteAimField;

        private int intIdDriverField;

        private bool boolIsDeletedField;

        private System.DateTime dtaIssueDateField;

        private int intOutAutomonitoringIdField;

        /// <remarks/>
        public int intIdDevice
        {
            get
            {
                return this.intIdDeviceField;
            }
            set
            {
                this.intIdDeviceField = value;
            }
        }

        /// <remarks/>
        public bool boolIncomingDirection
        {
            get
            {
                return this.boolIncomingDirectionField;
            }
            set
            {
                this.boolIncomingDirectionField = value;
            }
        }

        /// <remarks/>
        public string strRouteName
        {
            get
            {
                return this.strRouteNameField;
            }
            set
            {
                this.strRouteNameField = value;
            }
        }

        /// <remarks/>
        public string strRouteAim
        {
            get
            {
                return this.strRouteAimField;
            }
            set
            {
                this.strRouteAimField = value;
            }
        }

        /// <remarks/>
        public int intIdDriver
        {
            get
            {
                return this.intIdDriverField;
            }
            set
            {
                this.intIdDriverField = value;
            }
        }

        /// <remarks/>
        public bool boolIsDeleted
        {
            get
            {
                return this.boolIsDeletedField;
            }
            set
            {
                this.boolIsDeletedField = value;
            }
        }

        /// <remarks/>
        public System.DateTime dtaIssueDate
        {
            get
            {
                return this.dtaIssueDateField;
            }
            set
            {
                this.dtaIssueDateField = value;
            }
        }

        /// <remarks/>
        public int intOutAutomonitoringId
        {
            get
            {
                return this.intOutAutomonitoringIdField;
            }
            set
            {
                this.intOutAutomonitoringIdField = value;
            }
        }
    }

}
