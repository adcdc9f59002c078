namespace MILEDEX.MILEDEXWebSerivce {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.Xml.Schema;
    
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1067.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.miledex.com.pl/")]
    public class struGeoZone {
        
        private int intIdZoneField;
        
        private string strExternalUniqueIdField;
        
        private int intOutAutomonitoringIdField;
        
        private string strGeoZoneNameField;
        
        private double dblZoneCenterXField;
        
        private double dblZoneCenterYField;
        
        private int intZoneRadiusField;
        
        private System.DateTime dtaZoneValidityLimitField;
        
        private string strEventIdField;
        
        private bool boolZoneInAlertField;
        
        private bool boolZoneOutAlertField;
        
        private bool boolZoneTimeAlertField;
        
        private int intZoneTimeLimitField;
        
        private bool boolDriverWarningField;
        
        private string strDriverWarningMessageField;
        
        private bool boolOneTimeZoneField;
        
        public int intIdZone {
            get {
                return this.intIdZoneField;
            }
            set {
                this.intIdZoneField = value;
            }
        }
        
        public string strExternalUniqueId {
            get {
                return this.strExternalUniqueIdField;
            }
            set {
                this.strExternalUniqueIdField = value;
            }
        }
        
        public int intOutAutomonitoringId {
            get {
                return this.intOutAutomonitoringIdField;
            }
            set {
                this.intOutAutomonitoringIdField = value;
            }
        }
        
        public string strGeoZoneName {
            get {
                return this.strGeoZoneNameField;
            }
            set {
                this.strGeoZoneNameField = value;
            }
        }
        
        public double dblZoneCenterX {
            get {
                return this.dblZoneCenterXField;
            }
            set {
                this.dblZoneCenterXField = value;
            }
        }
        
        public double dblZoneCenterY {
            get {
                return this.dblZoneCenterYField;
            }
            set {
                this.dblZoneCenterYField = value;
            }
        }
        
        public int intZoneRadius {
            get {
                return this.intZoneRadiusField;
            }
            set {
                this.intZoneRadiusField = value;
            }
        }
        
        public System.DateTime dtaZoneValidityLimit {
            get {
                return this.dtaZoneValidityLimitField;
            }
            set {
                this.dtaZoneValidityLimitField = value;
            }
        }
        
        public string strEventId {
            get {
                return this.strEventIdField;
            }
            set {
                this.strEventIdField = value;
            }
        }
        
        public bool boolZoneInAlert {
            get {
                return this.boolZoneInAlertField;
            }
            set {
                this.boolZoneInAlertField = value;
            }
        }
        
        public bool boolZoneOutAlert {
            get {
                return this.boolZoneOutAlertField;
            }
            set {
                this.boolZoneOutAlertField = value;
            }
        }
        
        public bool boolZoneTimeAlert {
            get {
                return this.boolZoneTimeAlertField;
            }
            set {
                this.boolZoneTimeAlertField = value;
            }
        }
        
        public int intZoneTimeLimit {
            get {
                return this.intZoneTimeLimitField;
            }
            set {
                this.intZoneTimeLimitField = value;
            }
        }
        
        public bool boolDriverWarning {
            get {
                return this.boolDriverWarningField;
            }
            set {
                this.boolDriverWarningField = value;
            }
        }
        
        public string strDriverWarningMessage {
            get {
                return this.strDriverWarningMessageField;
            }
            set {
                this.strDriverWarningMessageField = value;
            }
        }
        
        public bool boolOneTimeZone {
            get {
                return this.boolOneTimeZoneField;
            }
            set {
                this.boolOneTimeZoneField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1067.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.miledex.com.pl/")]
    public class struGoodAttribute {
        
        private int intIdGoodsAttributeTypeField;
        
        private string strAttributeValueField;
        
        private bool boolIsDeletedField;
        
        private string strExternalIdField;
        
        private int intOutAutomonitoringIdField;
        
        public int intIdGoodsAttributeType {
            get {
                return this.intIdGoodsAttributeTypeField;
            }
            set {
                this.intIdGoodsAttributeTypeField = value;
            }
        }
        
        public string strAttributeValue {
            get {
                return this.strAttributeValueField;
            }
            set {
                this.strAttributeValueField = value;
            }
        }
        
        public bool boolIsDeleted {
            get {
                return this.boolIsDeletedField;
            }
            set {
                this.boolIsDeletedField = value;
            }
        }
        
        public string strExternalId {
            get {
                return this.strExternalIdField;
            }
            set {
                this.strExternalIdField = value;
            }
        }
        
        public int intOutAutomonitoringId {
            get {
                return this.intOutAutomonitoringIdField;
            }
            set {
                this.intOutAutomonitoringIdField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1067.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.miledex.com.pl/")]
    public class struGood {
        
        private string strNameField;
        
        private bool boolIsDeletedField;
        
        private string strExternalIdField;
        
        private int intOutAutomonitoringIdField;
        
        private struGoodAttribute[] arrGoodAttributesField;
        
        public string strName {
            get {
                return this.strNameField;
            }
            set {
                this.strNameField = value;
            }
        }
        
        public bool boolIsDeleted {
            get {
                return this.boolIsDeletedField;
            }
            set {
                this.boolIsDeletedField = value;
            }
        }
        
        public string strExternalId {
            get {
                return this.strExternalIdField;
            }
            set {
                this.strExternalIdField = value;
            }
        }
        
        public int intOutAutomonitoringId {
            get {
                return this.intOutAutomonitoringIdField;
            }
            set {
                this.intOutAutomonitoringIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public struGoodAttribute[] arrGoodAttributes {
            get {
                return this.arrGoodAttributesField;
            }
            set {
                this.arrGoodAttributesField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1067.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.miledex.com.pl/")]
    public class struTaskAttribute {
        
        private int intIdParameterTypeField;
        
        private int intIdJobField;
        
        private string strParameterValueField;
        
        private string strExternalIdField;
        
        private int intOutAutomonitoringIdField;
        
        private bool boolIsDeletedField;
        
        public int intIdParameterType {
            get {
                return this.intIdParameterTypeField;
            }
            set {
                this.intIdParameterTypeField = value;
            }
        }
        
        public int intIdJob {
            get {
                return this.intIdJobField;
            }
            set {
                this.intIdJobField = value;
            }
        }
        
        public string strParameterValue {
            get {
                return this.strParameterValueField;
            }
            set {
                this.strParameterValueField = value;
            }
        }
        
        public string strExternalId {
            get {
                return this.strExternalIdField;
            }
            set {
                this.strExternalIdField = value;
            }
        }
        
        public int intOutAutomonitoringId {
            get {
                return this.intOutAutomonitoringIdField;
            }
            set {
                this.intOutAutomonitoringIdField = value;
            }
        }
        
        public bool boolIsDeleted {
            get {
                return this.boolIsDeletedField;
            }
            set {
                this.boolIsDeletedField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1067.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.miledex.com.pl/")]
    public class struTask {
        
        private int intJobTypeIdField;
        
        private int intJobStateIdField;
        
        private int intOrderIdField;
        
        private bool boolIsDeletedField;
        
        private int intOutAutomonitoringIdField;
        
        private string strExternalIdField;
        
        private struTaskAttribute[] arrAttributesField;
        
        private struGood[] arrGoodsField;
        
        public int intJobTypeId {
            get {
                return this.intJobTypeIdField;
            }
            set {
                this.intJobTypeIdField = value;
            }
        }
        
        public int intJobStateId {
            get {
                return this.intJobStateIdField;
            }
            set {
                this.intJobStateIdField = value;
            }
        }
        
        public int intOrderId {
            get {
                return this.intOrderIdField;
            }
            set {
                this.intOrderIdField = value;
            }
        }
        
        public bool boolIsDeleted {
            get {
                return this.boolIsDeletedField;
            }
            set {
                this.boolIsDeletedField = value;
            }
        }
        
        public int intOutAutomonitoringId {
            get {
                return this.intOutAutomonitoringIdField;
            }
            set {
                this.intOutAutomonitoringIdField = value;
            }
        }
        
        public string strExternalId {
            get {
                return this.strExternalIdField;
            }
            set {
                this.strExternalIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public struTaskAttribute[] arrAttributes {
            get {
                return this.arrAttributesField;
            }
            set {
                this.arrAttributesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public struGood[] arrGoods {
            get {
                return this.arrGoodsField;
            }
            set {
                this.arrGoodsField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1067.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.miledex.com.pl/")]
    public class struOrder {
        
        private string strOrderNameField;
        
        private bool boolIsDeletedField;
        
        private System.DateTime dtaIssueDateField;
        
        private string strExternalUniqueIdField;
        
        private bool boolForceUpdateField;
        
        private struTask[] arrTasksField;
        
        private int intOutAutomonitoringIdField;
        
        private enumOrderCheckType enuForceOrderCheckField;
        
        public string strOrderName {
            get {
                return this.strOrderNameField;
            }
            set {
                this.strOrderNameField = value;
            }
        }
        
        public bool boolIsDeleted {
            get {
                return this.boolIsDeletedField;
            }
            set {
                this.boolIsDeletedField = value;
            }
        }
        
        public System.DateTime dtaIssueDate {
            get {
                return this.dtaIssueDateField;
            }
            set {
                this.dtaIssueDateField = value;
            }
        }
        
        public string strExternalUniqueId {
            get {
                return this.strExternalUniqueIdField;
            }
            set {
                this.strExternalUniqueIdField = value;
            }
        }
        
        public bool boolForceUpdate {
            get {
                return this.boolForceUpdateField;
            }
            set {
                this.boolForceUpdateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public struTask[] arrTasks {
            get {
                return this.arrTasksField;
            }
            set {
                this.arrTasksField = value;
            }
        }
        
        public int intOutAutomonitoringId {
            get {
                return this.intOutAutomonitoringIdField;
            }
            set {
                this.intOutAutomonitoringIdField = value;
            }
        }
        
        public enumOrderCheckType enuForceOrderCheck {
            get {
                return this.enuForceOrderCheckField;
            }
            set {
                this.enuForceOrderCheckField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1067.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.miledex.com.pl/")]
    public class struActionDeliveryStatus {
        
        private int intIdDeviceField;
        
        private int intIdMessageDeliveryStatusHandlerField;
        
        private System.DateTime dtaChangeDateField;
        
        private enuMessageDeliveryState enuMessageStatusField;
        
        private enumCommandType enuCommandTypeField;
        
        private long lngIdMessageDeliveryStatusField;
        
        public int intIdDevice {
            get {
                return this.intIdDeviceField;
            }
            set {
                this.intIdDeviceField = value;
            }
        }
        
        public int intIdMessageDeliveryStatusHandler {
            get {
                return this.intIdMessageDeliveryStatusHandlerField;
            }
            set {
                this.intIdMessageDeliveryStatusHandlerField = value;
            }
        }
        
        public System.DateTime dtaChangeDate {
            get {
                return this.dtaChangeDateField;
            }
            set {
                this.dtaChangeDateField = value;
            }
        }
        
        public enuMessageDeliveryState enuMessageStatus {
            get {
                return this.enuMessageStatusField;
            }
            set {
                this.enuMessageStatusField = value;
            }
        }
        
        public enumCommandType enuCommandType {
            get {
                return this.enuCommandTypeField;
            }
            set {
                this.enuCommandTypeField = value;
            }
        }
        
        public long lngIdMessageDeliveryStatus {
            get {
                return this.lngIdMessageDeliveryStatusField;
            }
            set {
                this.lngIdMessageDeliveryStatusField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1067.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.miledex.com.pl/")]
    public class struMessageDeliveryStatus {
        
        private int intIdDeviceField;
        
        private int intIdMessageDeliveryStatusHandlerField;
        
        private System.DateTime dtaChangeDateField;
        
        private enuMessageDeliveryState enuMessageStatusField;
        
        private int intCommandTypeField;
        
        private long lngIdMessageDeliveryStatusField;
        
        public int intIdDevice {
            get {
                return this.intIdDeviceField;
            }
            set {
                this.intIdDeviceField = value;
            }
        }
        
        public int intIdMessageDeliveryStatusHandler {
            get {
                return this.intIdMessageDeliveryStatusHandlerField;
            }
            set {
                this.intIdMessageDeliveryStatusHandlerField = value;
            }
        }
        
        public System.DateTime dtaChangeDate {
            get {
                return this.dtaChangeDateField;
            }
            set {
                this.dtaChangeDateField = value;
            }
        }
        
        public enuMessageDeliveryState enuMessageStatus {
            get {
                return this.enuMessageStatusField;
            }
            set {
                this.enuMessageStatusField = value;
            }
        }
        
        public int intCommandType {
            get {
                return this.intCommandTypeField;
            }
            set {
                this.intCommandTypeField = value;
            }
        }
        
        public long lngIdMessageDeliveryStatus {
            get {
                return this.lngIdMessageDeliveryStatusField;
            }
            set {
                this.lngIdMessageDeliveryStatusField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1067.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.miledex.com.pl/")]
    public class struMessage {
        
        private int intDeviceIdField;
        
        private string strMessageBodyField;
        
        private System.DateTime dtaActionDateField;
        
        private int intReferencedTaskField;
        
        private int intIdMessageDeliveryStatusHandlerField;
        
        private long lngIdMessageField;
        
        private int intReferencedOrderField;
        
        private bool boolReferencedOrderIncomingDirectionField;
        
        private int intMessagePriorityField;
        
        private int intDriverIdField;
        
        public int intDeviceId {
            get {
                return this.intDeviceIdField;
            }
            set {
                this.intDeviceIdField = value;
            }
        }
        
        public string strMessageBody {
            get {
                return this.strMessageBodyField;
            }
            set {
                this.strMessageBodyField = value;
            }
        }
        
        public System.DateTime dtaActionDate {
            get {
                return this.dtaActionDateField;
            }
            set {
                this.dtaActionDateField = value;
            }
        }
        
        public int intReferencedTask {
            get {
                return this.intReferencedTaskField;
            }
            set {
                this.intReferencedTaskField = value;
            }
        }
        
        public int intIdMessageDeliveryStatusHandler {
            get {
                return this.intIdMessageDeliveryStatusHandlerField;
            }
            set {
                this.intIdMessageDeliveryStatusHandlerField = value;
            }
        }
        
        public long lngIdMessage {
            get {
                return this.lngIdMessageField;
            }
            set {
                this.lngIdMessageField = value;
            }
        }
        
        public int intReferencedOrder {
            get {
                return this.intReferencedOrderField;
            }
            set {
                this.intReferencedOrderField = value;
            }
        }
        
        public bool boolReferencedOrderIncomingDirection {
            get {
                return this.boolReferencedOrderIncomingDirectionField;
            }
            set {
                this.boolReferencedOrderIncomingDirectionField = value;
            }
        }
        
        public int intMessagePriority {
            get {
                return this.intMessagePriorityField;
            }
            set {
                this.intMessagePriorityField = value;
            }
        }
        
        public int intDriverId {
            get {
                return this.intDriverIdField;
            }
            set {
                this.intDriverIdField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1067.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.miledex.com.pl/")]
    public class struMessageResult {
        
        private int intIdDeviceField;
        
        private int intIdOutMessageField;
        
        public int intIdDevice {
            get {
                return this.intIdDeviceField;
            }
            set {
                this.intIdDeviceField = value;
            }
        }
        
        public int intIdOutMessage {
            get {
                return this.intIdOutMessageField;
            }
            set {
                this.intIdOutMessageField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1067.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.miledex.com.pl/")]
    public class struParameter {
        
        private int intIdDeviceField;
        
        private enuParameterType enumIdParameterTypeField;
        
        private System.DateTime intIdParameterDateField;
        
        private string intParameterValueField;
        
        private long lngIdParameterField;
        
        public int intIdDevice {
            get {
                return this.intIdDeviceField;
            }
            set {
                this.intIdDeviceField = value;
            }
        }
        
        public enuParameterType enumIdParameterType {
            get {
                return this.enumIdParameterTypeField;
            }
            set {
                this.enumIdParameterTypeField = value;
            }
        }
        
        public System.DateTime intIdParameterDate {
            get {
                return this.intIdParameterDateField;
            }
            set {
                this.intIdParameterDateField = value;
            }
        }
        
        public string intParameterValue {
            get {
                return this.intParameterValueField;
            }
            set {
                this.intParameterValueField = value;
            }
        }
        
        public long lngIdParameter {
            get {
                return this.lngIdParameterField;
            }
            set {
                this.lngIdParameterField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1067.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.miledex.com.pl/")]
    public class struRouteParts {
        
        private int intIdDeviceField;
        
        private enuRoutePartType enumRoutePartTypeField;
        
        private System.DateTime dtaStartTimeField;
        
        private System.DateTime dtaStopTimeField;
        
        private double dblPartDistanceField;
        
        private long lngIdEventField;
        
        public int intIdDevice {
            get {
                return this.intIdDeviceField;
            }
            set {
                this.intIdDeviceField = value;
            }
        }
        
        public enuRoutePartType enumRoutePartType {
            get {
                return this.enumRoutePartTypeField;
            }
            set {
                this.enumRoutePartTypeField = value;
            }
        }
        
        public System.DateTime dtaStartTime {
            get {
                return this.dtaStartTimeField;
            }
            set {
                this.dtaStartTimeField = value;
            }
        }
        
        public System.DateTime dtaStopTime {
            get {
                return this.dtaStopTimeField;
            }
            set {
                this.dtaStopTimeField = value;
            }
        }
        
        public double dblPartDistance {
            get {
                return this.dblPartDistanceField;
            }
            set {
                this.dblPartDistanceField = value;
            }
        }
        
        public long lngIdEvent {
            get {
                return this.lngIdEventField;
            }
            set {
                this.lngIdEventField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1067.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.miledex.com.pl/")]
    public class struEventAddInfo {
        
        private int intIdDeviceField;
        
        private int intEventCodeField;
        
        private System.DateTime dtaTimeField;
        
        private string strDescriptionField;
        
        private int intZoneIdField;
        
        private double dblDistToDestinationField;
        
        private double intTimeToDestinationField;
        
        private int intDestinationIdField;
        
        private double dblDestinationXField;
        
        private double dblDestinationYField;
        
        private long lngIdEventField;
        
        private int intTransportationOrderIdField;
        
        private int intTransportationOrderTaskIdField;
        
        public int intIdDevice {
            get {
                return this.intIdDeviceField;
            }
            set {
                this.intIdDeviceField = value;
            }
        }
        
        public int intEventCode {
            get {
                return this.intEventCodeField;
            }
            set {
                this.intEventCodeField = value;
            }
        }
        
        public System.DateTime dtaTime {
            get {
                return this.dtaTimeField;
            }
            set {
                this.dtaTimeField = value;
            }
        }
        
        public string strDescription {
            get {
                return this.strDescriptionField;
            }
            set {
                this.strDescriptionField = value;
            }
        }
        
        public int intZoneId {
            get {
                return this.intZoneIdField;
            }
            set {
                this.intZoneIdField = value;
            }
        }
        
        public double dblDistToDestination {
            get {
                return this.dblDistToDestinationField;
            }
            set {
                this.dblDistToDestinationField = value;
            }
        }
        
        public double intTimeToDestination {
            get {
                return this.intTimeToDestinationField;
            }
            set {
                this.intTimeToDestinationField = value;
            }
        }
        
        public int intDestinationId {
            get {
                return this.intDestinationIdField;
            }
            set {
                this.intDestinationIdField = value;
            }
        }
        
        public double dblDestinationX {
            get {
                return this.dblDestinationXField;
            }
            set {
                this.dblDestinationXField = value;
            }
        }
        
        public double dblDestinationY {
            get {
                return this.dblDestinationYField;
            }
            set {
                this.dblDestinationYField = value;
            }
        }
        
        public long lngIdEvent {
            get {
                return this.lngIdEventField;
            }
            set {
                this.lngIdEventField = value;
            }
        }
        
        public int intTransportationOrderId {
            get {
                return this.intTransportationOrderIdField;
            }
            set {
                this.intTransportationOrderIdField = value;
            }
        }
        
        public int intTransportationOrderTaskId {
            get {
                return this.intTransportationOrderTaskIdField;
            }
            set {
                this.intTransportationOrderTaskIdField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1067.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.miledex.com.pl/")]
    public class struEvent {
        
        private int intIdDeviceField;
        
        private int intEventCodeField;
        
        private System.DateTime dtaTimeField;
        
        private string strDescriptionField;
        
        private long lngIdEventField;
        
        public int intIdDevice {
            get {
                return this.intIdDeviceField;
            }
            set {
                this.intIdDeviceField = value;
            }
        }
        
        public int intEventCode {
            get {
                return this.intEventCodeField;
            }
            set {
                this.intEventCodeField = value;
            }
        }
        
        public System.DateTime dtaTime {
            get {
                return this.dtaTimeField;
            }
            set {
                this.dtaTimeField = value;
            }
        }
        
        public string strDescription {
            get {
                return this.strDescriptionField;
            }
            set {
                this.strDescriptionField = value;
            }
        }
        
        public long lngIdEvent {
            get {
                return this.lngIdEventField;
            }
            set {
                this.lngIdEventField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1067.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.miledex.com.pl/")]
    public class struLocationEx {
        
        private int intIdDeviceField;
        
        private System.DateTime dtaIdTimeField;
        
        private double dblXField;
        
        private double dblYField;
        
        private int intSpeedField;
        
        private int intDirectionField;
        
        private int intHeightField;
        
        private int intOdometerField;
        
        private string strDescriptionField;
        
        private long lngIdLocationField;
        
        private int intEngineStateField;
        
        private string strDriverIdField;
        
        private string strDriverSurenameField;
        
        private string strDriverNameField;
        
        private string strTrailerIdField;
        
        private string strTrailerRegistrationNoField;
        
        private enumLocationValidity enuLocationValidityField;
        
        private string strCountryCodeField;
        
        public int intIdDevice {
            get {
                return this.intIdDeviceField;
            }
            set {
                this.intIdDeviceField = value;
            }
        }
        
        public System.DateTime dtaIdTime {
            get {
                return this.dtaIdTimeField;
            }
            set {
                this.dtaIdTimeField = value;
            }
        }
        
        public double dblX {
            get {
                return this.dblXField;
            }
            set {
                this.dblXField = value;
            }
        }
        
        public double dblY {
            get {
                return this.dblYField;
            }
            set {
                this.dblYField = value;
            }
        }
        
        public int intSpeed {
            get {
                return this.intSpeedField;
            }
            set {
                this.intSpeedField = value;
            }
        }
        
        public int intDirection {
            get {
                return this.intDirectionField;
            }
            set {
                this.intDirectionField = value;
            }
        }
        
        public int intHeight {
            get {
                return this.intHeightField;
            }
            set {
                this.intHeightField = value;
            }
        }
        
        public int intOdometer {
            get {
                return this.intOdometerField;
            }
            set {
                this.intOdometerField = value;
            }
        }
        
        public string strDescription {
            get {
                return this.strDescriptionField;
            }
            set {
                this.strDescriptionField = value;
            }
        }
        
        public long lngIdLocation {
            get {
                return this.lngIdLocationField;
            }
            set {
                this.lngIdLocationField = value;
            }
        }
        
        public int intEngineState {
            get {
                return this.intEngineStateField;
            }
            set {
                this.intEngineStateField = value;
            }
        }
        
        public string strDriverId {
            get {
                return this.strDriverIdField;
            }
            set {
                this.strDriverIdField = value;
            }
        }
        
        public string strDriverSurename {
            get {
                return this.strDriverSurenameField;
            }
            set {
                this.strDriverSurenameField = value;
            }
        }
        
        public string strDriverName {
            get {
                return this.strDriverNameField;
            }
            set {
                this.strDriverNameField = value;
            }
        }
        
        public string strTrailerId {
            get {
                return this.strTrailerIdField;
            }
            set {
                this.strTrailerIdField = value;
            }
        }
        
        public string strTrailerRegistrationNo {
            get {
                return this.strTrailerRegistrationNoField;
            }
            set {
                this.strTrailerRegistrationNoField = value;
            }
        }
        
        public enumLocationValidity enuLocationValidity {
            get {
                return this.enuLocationValidityField;
            }
            set {
                this.enuLocationValidityField = value;
            }
        }
        
        public string strCountryCode {
            get {
                return this.strCountryCodeField;
            }
            set {
                this.strCountryCodeField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1067.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.miledex.com.pl/")]
    public class struLocation {
        
        private int intIdDeviceField;
        
        private System.DateTime dtaIdTimeField;
        
        private double dblXField;
        
        private double dblYField;
        
        private int intSpeedField;
        
        private int intDirectionField;
        
        private int intHeightField;
        
        private int intOdometerField;
        
        private string strDescriptionField;
        
        private long lngIdLocationField;
        
        public int intIdDevice {
            get {
                return this.intIdDeviceField;
            }
            set {
                this.intIdDeviceField = value;
            }
        }
        
        public System.DateTime dtaIdTime {
            get {
                return this.dtaIdTimeField;
            }
            set {
                this.dtaIdTimeField = value;
            }
        }
        
        public double dblX {
            get {
                return this.dblXField;
            }
            set {
                this.dblXField = value;
            }
        }
        
        public double dblY {
            get {
                return this.dblYField;
            }
            set {
                this.dblYField = value;
            }
        }
        
        public int intSpeed {
            get {
                return this.intSpeedField;
            }
            set {
                this.intSpeedField = value;
            }
        }
        
        public int intDirection {
            get {
                return this.intDirectionField;
            }
            set {
                this.intDirectionField = value;
            }
        }
        
        public int intHeight {
            get {
                return this.intHeightField;
            }
            set {
                this.intHeightField = value;
            }
        }
        
        public int intOdometer {
            get {
                return this.intOdometerField;
            }
            set {
                this.intOdometerField = value;
            }
        }
        
        public string strDescription {
            get {
                return this.strDescriptionField;
            }
            set {
                this.strDescriptionField = value;
            }
        }
        
        public long lngIdLocation {
            get {
                return this.lngIdLocationField;
            }
            set {
                this.lngIdLocationField = value;
            }
        }
    }
}
