using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace torronix.dynafleetWebReference
{
    [Serializable]
    [DesignerCategory("code")]
    [GeneratedCode("System.Xml", "4.0.30319.34209")]
    [DebuggerStepThrough]
    [XmlType(Namespace = "http://wirelesscar.com/dynafleet/api/types")]
    public class Api_TrackingDataTO
    {
        private Api_Long accumulatedFuelConsumptionField;
        private Api_Long cargoTemperature1Field;
        private Api_Long cargoTemperature2Field;
        private Api_Long cargoTemperature3Field;
        private Api_Long cargoTemperature4Field;
        private Api_Long cargoTemperature5Field;
        private Api_Long cargoTemperature6Field;
        private Api_Long cargoTemperature7Field;
        private Api_Long cargoTemperature8Field;
        private string currentDriverActivityField;
        private Api_DriverId driverIdField;
        private Api_Long drivingTimeField;
        private Api_Long frontAxleWeightField;
        private Api_Long momentaneousVehicleSpeedField;
        private Api_Long odometerField;
        private Api_PositionTO positionField;
        private Api_Long rearAxleWeightField;
        private Api_Long restingTimeField;
        private Api_Date timestampField;
        private Api_Long totalWeightField;
        private Api_Long trailerFrontAxleWeightField;
        private Api_Long trailerRearAxleWeightField;
        private Api_Long trailerTotalWeightField;
        private string triggerTypeField;
        private Api_VehicleId vehicleIdField;
        private Api_Long waitingTimeField;
        private Api_Long workingTimeField;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_Long accumulatedFuelConsumption
        {
            get { return accumulatedFuelConsumptionField; }
            set { accumulatedFuelConsumptionField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_Long cargoTemperature1
        {
            get { return cargoTemperature1Field; }
            set { cargoTemperature1Field = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_Long cargoTemperature2
        {
            get { return cargoTemperature2Field; }
            set { cargoTemperature2Field = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_Long cargoTemperature3
        {
            get { return cargoTemperature3Field; }
            set { cargoTemperature3Field = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_Long cargoTemperature4
        {
            get { return cargoTemperature4Field; }
            set { cargoTemperature4Field = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_Long cargoTemperature5
        {
            get { return cargoTemperature5Field; }
            set { cargoTemperature5Field = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_Long cargoTemperature6
        {
            get { return cargoTemperature6Field; }
            set { cargoTemperature6Field = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_Long cargoTemperature7
        {
            get { return cargoTemperature7Field; }
            set { cargoTemperature7Field = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_Long cargoTemperature8
        {
            get { return cargoTemperature8Field; }
            set { cargoTemperature8Field = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public string currentDriverActivity
        {
            get { return currentDriverActivityField; }
            set { currentDriverActivityField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_DriverId driverId
        {
            get { return driverIdField; }
            set { driverIdField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_Long drivingTime
        {
            get { return drivingTimeField; }
            set { drivingTimeField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_Long frontAxleWeight
        {
            get { return frontAxleWeightField; }
            set { frontAxleWeightField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_Long momentaneousVehicleSpeed
        {
            get { return momentaneousVehicleSpeedField; }
            set { momentaneousVehicleSpeedField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_Long odometer
        {
            get { return odometerField; }
            set { odometerField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_PositionTO position
        {
            get { return positionField; }
            set { positionField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_Long rearAxleWeight
        {
            get { return rearAxleWeightField; }
            set { rearAxleWeightField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_Long restingTime
        {
            get { return restingTimeField; }
            set { restingTimeField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_Date timestamp
        {
            get { return timestampField; }
            set { timestampField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_Long totalWeight
        {
            get { return totalWeightField; }
            set { totalWeightField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_Long trailerFrontAxleWeight
        {
            get { return trailerFrontAxleWeightField; }
            set { trailerFrontAxleWeightField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_Long trailerRearAxleWeight
        {
            get { return trailerRearAxleWeightField; }
            set { trailerRearAxleWeightField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_Long trailerTotalWeight
        {
            get { return trailerTotalWeightField; }
            set { trailerTotalWeightField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public string triggerType
        {
            get { return triggerTypeField; }
            set { triggerTypeField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_VehicleId vehicleId
        {
            get { return vehicleIdField; }
            set { vehicleIdField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_Long waitingTime
        {
            get { return waitingTimeField; }
            set { waitingTimeField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_Long workingTime
        {
            get { return workingTimeField; }
            set { workingTimeField = value; }
        }
    }

    [Serializable]
    [XmlType(Namespace = "http://wirelesscar.com/dynafleet/api/types")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [GeneratedCode("System.Xml", "4.0.30319.34209")]
    public class getNewTrackingData
    {
        private Api_SessionId api_SessionId_1Field;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_SessionId Api_SessionId_1
        {
            get { return api_SessionId_1Field; }
            set { api_SessionId_1Field = value; }
        }
    }

    [Serializable]
    [DesignerCategory("code")]
    [DebuggerStepThrough]
    [XmlType(Namespace = "http://wirelesscar.com/dynafleet/api/types")]
    [GeneratedCode("System.Xml", "4.0.30319.34209")]
    public class storeNewOrderResponse
    {
        private string resultField;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public string result
        {
            get { return resultField; }
            set { resultField = value; }
        }
    }

    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://wirelesscar.com/dynafleet/api/types")]
    [GeneratedCode("System.Xml", "4.0.30319.34209")]
    public class Api_OrderStoreNewOrderTO
    {
        private Api_OrderTO apiOrderField;
        private Api_SessionId sessionIdField;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_OrderTO apiOrder
        {
            get { return apiOrderField; }
            set { apiOrderField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_SessionId sessionId
        {
            get { return sessionIdField; }
            set { sessionIdField = value; }
        }
    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.34209")]
    [XmlType(Namespace = "http://wirelesscar.com/dynafleet/api/types")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public class Api_OrderTO
    {
        private Api_UserId assignedUserIdField;
        private Api_VehicleId assignedVehicleIdField;
        private Api_Date completedTimeField;
        private Api_Date createTimeField;
        private string customerDescriptionField;
        private Api_Long customerIdField;
        private Api_Date deletedTimeField;
        private string driverDescriptionField;
        private Api_Long driverIdField;
        private Api_Boolean isReadField;
        private Api_Date lastModifyTimeField;
        private string orderCustomerRefField;
        private Api_OrderItemTO[] orderItemsField;
        private string orderNumberField;
        private string userDescriptionField;
        private string vehicleDescriptionField;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_UserId assignedUserId
        {
            get { return assignedUserIdField; }
            set { assignedUserIdField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_VehicleId assignedVehicleId
        {
            get { return assignedVehicleIdField; }
            set { assignedVehicleIdField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_Date completedTime
        {
            get { return completedTimeField; }
            set { completedTimeField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_Date createTime
        {
            get { return createTimeField; }
            set { createTimeField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public string customerDescription
        {
            get { return customerDescriptionField; }
            set { customerDescriptionField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_Long customerId
        {
            get { return customerIdField; }
            set { customerIdField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_Date deletedTime
        {
            get { return deletedTimeField; }
            set { deletedTimeField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public string driverDescription
        {
            get { return driverDescriptionField; }
            set { driverDescriptionField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_Long driverId
        {
            get { return driverIdField; }
            set { driverIdField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_Boolean isRead
        {
            get { return isReadField; }
            set { isReadField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_Date lastModifyTime
        {
            get { return lastModifyTimeField; }
            set { lastModifyTimeField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public string orderCustomerRef
        {
            get { return orderCustomerRefField; }
            set { orderCustomerRefField = value; }
        }

        [XmlElement("orderItems", Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_OrderItemTO[] orderItems
        {
            get { return orderItemsField; }
            set { orderItemsField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public string orderNumber
        {
            get { return orderNumberField; }
            set { orderNumberField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public string userDescription
        {
            get { return userDescriptionField; }
            set { userDescriptionField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public string vehicleDescription
        {
            get { return vehicleDescriptionField; }
            set { vehicleDescriptionField = value; }
        }
    }

    [Serializable]
    [XmlType(Namespace = "http://wirelesscar.com/dynafleet/api/types")]
    [GeneratedCode("System.Xml", "4.0.30319.34209")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public class Api_OrderItemTO
    {
        private string activityTypeField;
        private Api_Date completionTimeField;
        private Api_Date createTimeField;
        private Api_Date deletedTimeField;
        private Api_Date lastModifyTimeField;
        private Api_Date lastSendStatusTimeField;
        private Api_OrderFormFieldTO[] orderFormFieldsField;
        private Api_Long orderItemNumberField;
        private Api_OrderStatusTO[] orderItemStatusListField;
        private string orderNumberField;
        private Api_Date plannedFromField;
        private Api_Date plannedToField;
        private Api_PoiId poiIdField;
        private string sendStatusField;
        private Api_Long templateIdField;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public string activityType
        {
            get { return activityTypeField; }
            set { activityTypeField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_Date completionTime
        {
            get { return completionTimeField; }
            set { completionTimeField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_Date createTime
        {
            get { return createTimeField; }
            set { createTimeField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_Date deletedTime
        {
            get { return deletedTimeField; }
            set { deletedTimeField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_Date lastModifyTime
        {
            get { return lastModifyTimeField; }
            set { lastModifyTimeField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_Date lastSendStatusTime
        {
            get { return lastSendStatusTimeField; }
            set { lastSendStatusTimeField = value; }
        }

        [XmlElement("orderFormFields", Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_OrderFormFieldTO[] orderFormFields
        {
            get { return orderFormFieldsField; }
            set { orderFormFieldsField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_Long orderItemNumber
        {
            get { return orderItemNumberField; }
            set { orderItemNumberField = value; }
        }

        [XmlElement("orderItemStatusList", Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_OrderStatusTO[] orderItemStatusList
        {
            get { return orderItemStatusListField; }
            set { orderItemStatusListField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public string orderNumber
        {
            get { return orderNumberField; }
            set { orderNumberField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_Date plannedFrom
        {
            get { return plannedFromField; }
            set { plannedFromField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_Date plannedTo
        {
            get { return plannedToField; }
            set { plannedToField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_PoiId poiId
        {
            get { return poiIdField; }
            set { poiIdField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public string sendStatus
        {
            get { return sendStatusField; }
            set { sendStatusField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_Long templateId
        {
            get { return templateIdField; }
            set { templateIdField = value; }
        }
    }

    [Serializable]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://wirelesscar.com/dynafleet/api/types")]
    [GeneratedCode("System.Xml", "4.0.30319.34209")]
    [DebuggerStepThrough]
    public class Api_OrderFormFieldTO
    {
        private string fieldDataField;
        private Api_Long formFieldIndexField;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public string fieldData
        {
            get { return fieldDataField; }
            set { fieldDataField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_Long formFieldIndex
        {
            get { return formFieldIndexField; }
            set { formFieldIndexField = value; }
        }
    }

    [Serializable]
    [XmlType(Namespace = "http://wirelesscar.com/dynafleet/api/types")]
    [DesignerCategory("code")]
    [GeneratedCode("System.Xml", "4.0.30319.34209")]
    [DebuggerStepThrough]
    public class Api_OrderStatusTO
    {
        private string orderItemStatusField;
        private Api_Date timestampField;
        private Api_TrackingDataTO vehicleStatusField;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public string orderItemStatus
        {
            get { return orderItemStatusField; }
            set { orderItemStatusField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_Date timestamp
        {
            get { return timestampField; }
            set { timestampField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_TrackingDataTO vehicleStatus
        {
            get { return vehicleStatusField; }
            set { vehicleStatusField = value; }
        }
    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.34209")]
    [DesignerCategory("code")]
    [DebuggerStepThrough]
    [XmlType(Namespace = "http://wirelesscar.com/dynafleet/api/types")]
    public class Api_PoiId
    {
        private long? idField;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public long? id
        {
            get { return idField; }
            set { idField = value; }
        }
    }

    [Serializable]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://wirelesscar.com/dynafleet/api/types")]
    [GeneratedCode("System.Xml", "4.0.30319.34209")]
    [DebuggerStepThrough]
    public class storeNewOrder
    {
        private Api_OrderStoreNewOrderTO api_OrderStoreNewOrderTO_1Field;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_OrderStoreNewOrderTO Api_OrderStoreNewOrderTO_1
        {
            get { return api_OrderStoreNewOrderTO_1Field; }
            set { api_OrderStoreNewOrderTO_1Field = value; }
        }
    }

    [Serializable]
    [DesignerCategory("code")]
    [DebuggerStepThrough]
    [XmlType(Namespace = "http://wirelesscar.com/dynafleet/api/types")]
    [GeneratedCode("System.Xml", "4.0.30319.34209")]
    public class sendOrderToVehicleResponse
    {
    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.34209")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://wirelesscar.com/dynafleet/api/types")]
    public class Api_OrderSendOrderToVehicleTO
    {
        private string orderNumberField;
        private Api_SessionId sessionIdField;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public string orderNumber
        {
            get { return orderNumberField; }
            set { orderNumberField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_SessionId sessionId
        {
            get { return sessionIdField; }
            set { sessionIdField = value; }
        }
    }

    [Serializable]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://wirelesscar.com/dynafleet/api/types")]
    [GeneratedCode("System.Xml", "4.0.30319.34209")]
    [DebuggerStepThrough]
    public class sendOrderToVehicle
    {
        private Api_OrderSendOrderToVehicleTO api_OrderSendOrderToVehicleTO_1Field;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_OrderSendOrderToVehicleTO Api_OrderSendOrderToVehicleTO_1
        {
            get { return api_OrderSendOrderToVehicleTO_1Field; }
            set { api_OrderSendOrderToVehicleTO_1Field = value; }
        }
    }

    [Serializable]
    [XmlType(Namespace = "http://wirelesscar.com/dynafleet/api/types")]
    [GeneratedCode("System.Xml", "4.0.30319.34209")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public class sendOrderItemToVehicleResponse
    {
    }

    [Serializable]
    [DesignerCategory("code")]
    [DebuggerStepThrough]
    [XmlType(Namespace = "http://wirelesscar.com/dynafleet/api/types")]
    [GeneratedCode("System.Xml", "4.0.30319.34209")]
    public class Api_OrderSendOrderItemToVehicleTO
    {
        private Api_Long orderItemIndexField;
        private string orderNumberField;
        private Api_SessionId sessionIdField;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_Long orderItemIndex
        {
            get { return orderItemIndexField; }
            set { orderItemIndexField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public string orderNumber
        {
            get { return orderNumberField; }
            set { orderNumberField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_SessionId sessionId
        {
            get { return sessionIdField; }
            set { sessionIdField = value; }
        }
    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.34209")]
    [XmlType(Namespace = "http://wirelesscar.com/dynafleet/api/types")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public class sendOrderItemToVehicle
    {
        private Api_OrderSendOrderItemToVehicleTO api_OrderSendOrderItemToVehicleTO_1Field;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_OrderSendOrderItemToVehicleTO Api_OrderSendOrderItemToVehicleTO_1
        {
            get { return api_OrderSendOrderItemToVehicleTO_1Field; }
            set { api_OrderSendOrderItemToVehicleTO_1Field = value; }
        }
    }
}
