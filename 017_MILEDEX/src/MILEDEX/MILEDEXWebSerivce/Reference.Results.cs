// The result classes and enums of the MILEDEX ExternalInterfaceService proxy that the first commit lacks, written
// from what the proxy and FenmeDor.WebServiceWraper use: every result derives from clsBaseResult (strResult "OK",
// "NODATA" or the error text) and carries the members the wrapper reads. Enum members are the ones the wrapper
// names, the others named for the values the wrapper passes on as numbers.
namespace MILEDEX.MILEDEXWebSerivce {

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.miledex.com.pl/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(clsObjectsExportResult))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(clsActionDeliveryStatusExportResult))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(clsActivityDef))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(clsActivityList))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(clsCommitResult))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(clsDeviceInformation))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(clsDeviceStatistic))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(clsDeviceStatisticFlow))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(clsDeviceStatisticInstant))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(clsDeviceWorkTime))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(clsDocumentsExportResult))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(clsDriverList))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(clsEventsExportAddInfoResult))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(clsEventsExportResult))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(clsFuelLevelSample))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(clsGetTransportationOrderResult))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(clsLoadingWithAttributeExportResult))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(clsLocationExportAddInfoResult))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(clsLocationExportAddInfoResultNC))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(clsLocationExportNCResult))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(clsLocationExportResult))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(clsMessageDeliveryStatusExportResult))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(clsMessagesExportResult))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(clsOrderIdArrayResult))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(clsParametersExportResult))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(clsRegisterAttributeInformationResult))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(clsRegisterCorridorResult))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(clsRegisterGeoZoneResult))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(clsRegisterRouteCardListResult))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(clsRegisterTransportationOrderResult))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(clsRouteCardActivityResult))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(clsRouteCardActivitySimplifiedResult))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(clsRouteCardExportResult))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(clsRouteCardTaskAttributeExportResult))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(clsRouteCardTaskExportResult))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(clsRouteCardTaskStatusExportResult))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(clsRoutePartsExportResult))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(clsSendGeoZoneResult))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(clsSendMessageResult))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(clsSendNavigationCorridorResult))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(clsSendTransportationOrderResult))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(clsSendTransportationRouteResult))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(clsSendinitResult))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(clsSingleLocationExportResult))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(clsSynchronizeDriverResult))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(clsTachoActivity))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(clsTachoFilesExportResult))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(clsTaskStatusesExportResult))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(clsUserPointArrayResult))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(clsUserPointIdArrayResult))]
    public partial class clsBaseResult {
        // Every result type inherits this one member. XmlSerializer matches elements to properties
        // by name, so the property name is the element name on the wire. Renaming it, or any
        // property in this file, means that element is no longer read. If the response has no such
        // element, the property stays null, so a caller comparing the text must be ready for null.
        public string strResult { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.miledex.com.pl/")]
    public partial class clsActionDeliveryStatusExportResult : clsBaseResult {
        /// <summary>
        /// The array is filled from a wrapper element named after the property, with one child
        /// element per item. If the wrapper element is absent the property stays null, and an empty
        /// wrapper gives a zero-length array, so readers should check both before indexing.
        /// IsNullable=false means items are written without an xsi:nil marker.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public struActionDeliveryStatus[] arrActionDeliveryStatuses { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.miledex.com.pl/")]
    public partial class clsActivityDef : clsBaseResult {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.miledex.com.pl/")]
    public partial class clsActivityList : clsBaseResult {
        /// <summary>
        /// This follows the same array rules as the other list results: null when the wrapper
        /// element is missing, and empty when the wrapper has no items.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public struActivityDef[] arrActivityDef { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.miledex.com.pl/")]
    public partial class clsCommitResult : clsBaseResult {
        /// <summary>
        /// This is a non-nullable int, so a response without this element leaves it at 0. The value
        /// 0 cannot tell a missing count apart from zero elements committed. The spelling of the
        /// name is kept because it is the element name that gets matched.
        /// </summary>
        public int intElementsCommited { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.miledex.com.pl/")]
    public partial class clsDeviceInformation : clsBaseResult {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.miledex.com.pl/")]
    public partial class clsDeviceStatistic : clsBaseResult {
        /// <summary>
        /// The property has the same name as its type, which C# allows. The element name on the
        /// wire comes from the property, not the type. This holds one value rather than an array,
        /// so a response carries at most one statistic here.
        /// </summary>
        public struDeviceStatistic struDeviceStatistic { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.miledex.com.pl/")]
    public partial class clsDeviceStatisticFlow : clsBaseResult {
        /// <summary>
        /// The items are struDeviceStatisticFlow values, but the property name arrDeviceStatistic
        /// is what the XML wrapper element must be called.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public struDeviceStatisticFlow[] arrDeviceStatistic { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.miledex.com.pl/")]
    public partial class clsDeviceStatisticInstant : clsBaseResult {
        /// <summary>
        /// As with clsDeviceStatistic, the property reuses its type's name and holds a single value
        /// rather than an array.
        /// </summary>
        public struDeviceStatisticInstant struDeviceStatisticInstant { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.miledex.com.pl/")]
    public partial class clsDeviceWorkTime : clsBaseResult {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.miledex.com.pl/")]
    public partial class clsDocumentsExportResult : clsBaseResult {
        /// <summary>
        /// This list of documents follows the shared array rules: null when the wrapper element is
        /// absent, empty when it has no items.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public struDocument[] arrDocuments { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.miledex.com.pl/")]
    public partial class clsDriverList : clsBaseResult {
        /// <summary>
        /// The items are struDriverEx values under a wrapper element named arrDriver. Readers
        /// should check for null before looping.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public struDriverEx[] arrDriver { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.miledex.com.pl/")]
    public partial class clsEventsExportAddInfoResult : clsBaseResult {
        /// <summary>
        /// The items are struEventAddInfo values under a wrapper element named arrEvent. The
        /// element name is not arrEvents, so it must match exactly.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public struEventAddInfo[] arrEvent { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.miledex.com.pl/")]
    public partial class clsEventsExportResult : clsBaseResult {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.miledex.com.pl/")]
    public partial class clsFuelLevelSample : clsBaseResult {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.miledex.com.pl/")]
    public partial class clsGetTransportationOrderResult : clsBaseResult {
        /// <summary>
        /// This holds a single order, not an array. It stays null or default when the response has
        /// no objOrder element.
        /// </summary>
        public struOrder objOrder { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.miledex.com.pl/")]
    public partial class clsLoadingWithAttributeExportResult : clsBaseResult {
        /// <summary>
        /// The items are struLoadingWithAttributesOut values under a wrapper element named
        /// arrLoadings.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public struLoadingWithAttributesOut[] arrLoadings { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.miledex.com.pl/")]
    public partial class clsLocationExportAddInfoResult : clsBaseResult {
        /// <summary>
        /// This has the same item type and element name as the NC variant below. The two result
        /// types differ only in that the NC variant also carries the server call time.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public struLocationEx[] arrLocation { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.miledex.com.pl/")]
    public partial class clsLocationExportAddInfoResultNC : clsBaseResult {
        /// <summary>
        /// This is the same location list as in clsLocationExportAddInfoResult, so code that
        /// handles struLocationEx items can serve both result types.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public struLocationEx[] arrLocation { get; set; }
        /// <summary>
        /// DateTime is not nullable, so if the element is missing this stays at DateTime.MinValue
        /// rather than null. When present, it is read in the xs:dateTime text format.
        /// </summary>
        public System.DateTime dtaServerCallDate { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.miledex.com.pl/")]
    public partial class clsLocationExportNCResult : clsBaseResult {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.miledex.com.pl/")]
    public partial class clsLocationExportResult : clsBaseResult {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.miledex.com.pl/")]
    public partial class clsMessageDeliveryStatusExportResult : clsBaseResult {
        /// <summary>
        /// The items are struMessageDeliveryStatus values. This follows the shared array rules of
        /// null when the wrapper is absent and empty when it holds no items.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public struMessageDeliveryStatus[] arrMessageDeliveryStatuses { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.miledex.com.pl/")]
    public partial class clsMessagesExportResult : clsBaseResult {
        /// <summary>
        /// The items are struMessage values under a wrapper element named arrMessages.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public struMessage[] arrMessages { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.miledex.com.pl/")]
    public partial class clsOrderIdArrayResult : clsBaseResult {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.miledex.com.pl/")]
    public partial class clsParametersExportResult : clsBaseResult {
        /// <summary>
        /// The items are struParameter values under a wrapper element named arrParameter, in the
        /// singular.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public struParameter[] arrParameter { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.miledex.com.pl/")]
    public partial class clsRegisterAttributeInformationResult : clsBaseResult {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.miledex.com.pl/")]
    public partial class clsRegisterCorridorResult : clsBaseResult {
        /// <summary>
        /// This holds the corridor object the response sends back. Its name starts with obj, but
        /// unlike the list results it is a single value.
        /// </summary>
        public struCorridor objFilledCorridor { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.miledex.com.pl/")]
    public partial class clsRegisterGeoZoneResult : clsBaseResult {
        /// <summary>
        /// This is the single zone object carried back in the response. It stays unset when the
        /// element is absent.
        /// </summary>
        public struGeoZone objFilledZone { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.miledex.com.pl/")]
    public partial class clsRegisterRouteCardListResult : clsBaseResult {
        /// <summary>
        /// This is an array despite the obj prefix on its name. Like the other lists, it stays null
        /// when the wrapper element objFilledRouteCardList is absent.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public struFleetManRouteEx[] objFilledRouteCardList { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.miledex.com.pl/")]
    public partial class clsRegisterTransportationOrderResult : clsBaseResult {
        /// <summary>
        /// This is the single order object carried back by the registration call. It has the same
        /// type as objOrder in clsGetTransportationOrderResult but a different element name.
        /// </summary>
        public struOrder objFilledOrder { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.miledex.com.pl/")]
    public partial class clsRouteCardActivityResult : clsBaseResult {
        /// <summary>
        /// The items are struRouteCardActivity values under a wrapper element named
        /// arrRouteCardActivity.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public struRouteCardActivity[] arrRouteCardActivity { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.miledex.com.pl/")]
    public partial class clsRouteCardActivitySimplifiedResult : clsBaseResult {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.miledex.com.pl/")]
    public partial class clsRouteCardExportResult : clsBaseResult {
        /// <summary>
        /// The items are struRouteCard values under a wrapper element named arrRouteCard.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public struRouteCard[] arrRouteCard { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.miledex.com.pl/")]
    public partial class clsRouteCardTaskAttributeExportResult : clsBaseResult {
        /// <summary>
        /// The items are struRouteCardTaskAttribute values. This follows the shared null-or-empty
        /// rules of the other array results.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public struRouteCardTaskAttribute[] arrRouteCardTaskAttribute { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.miledex.com.pl/")]
    public partial class clsRouteCardTaskExportResult : clsBaseResult {
        /// <summary>
        /// The items are struRouteCardTask values under a wrapper element named arrRouteCardTask.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public struRouteCardTask[] arrRouteCardTask { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.miledex.com.pl/")]
    public partial class clsRouteCardTaskStatusExportResult : clsBaseResult {
        /// <summary>
        /// The items are struRouteCardTaskStatus values under a wrapper element named
        /// arrRouteCardTaskStatus.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public struRouteCardTaskStatus[] arrRouteCardTaskStatus { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.miledex.com.pl/")]
    public partial class clsRoutePartsExportResult : clsBaseResult {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.miledex.com.pl/")]
    public partial class clsSendGeoZoneResult : clsBaseResult {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.miledex.com.pl/")]
    public partial class clsSendMessageResult : clsBaseResult {
        /// <summary>
        /// There is one struMessageResult per entry in the response. The array stays null if the
        /// wrapper element arrMessageResult is missing.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public struMessageResult[] arrMessageResult { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.miledex.com.pl/")]
    public partial class clsSendNavigationCorridorResult : clsBaseResult {
        /// <summary>
        /// Both ints in this class default to 0 when their elements are absent. The same pair is
        /// declared separately in this class and in the two send result classes below, with no
        /// shared base beyond clsBaseResult. Code that reads them therefore has to handle each of
        /// the three types on its own.
        /// </summary>
        public int intExecutedOrderNumber { get; set; }
        /// <summary>
        /// This is paired with intExecutedOrderNumber above. It is 0 when the response omits the
        /// element, so 0 is also what a caller sees if no code was sent.
        /// </summary>
        public int intExecutedOrderNumberErrorCode { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.miledex.com.pl/")]
    public partial class clsSendTransportationOrderResult : clsBaseResult {
        /// <summary>
        /// This is the same number and error-code pair as in clsSendNavigationCorridorResult,
        /// declared again here.
        /// </summary>
        public int intExecutedOrderNumber { get; set; }
        /// <summary>
        /// This defaults to 0 when the element is absent, just like the number above it.
        /// </summary>
        public int intExecutedOrderNumberErrorCode { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.miledex.com.pl/")]
    public partial class clsSendTransportationRouteResult : clsBaseResult {
        /// <summary>
        /// This is the third copy of the executed-number pair, for route sends. Any change to one
        /// copy does not reach the others.
        /// </summary>
        public int intExecutedOrderNumber { get; set; }
        /// <summary>
        /// As in the other two send results, this is a plain int that is 0 when missing.
        /// </summary>
        public int intExecutedOrderNumberErrorCode { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.miledex.com.pl/")]
    public partial class clsSendinitResult : clsBaseResult {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.miledex.com.pl/")]
    public partial class clsSingleLocationExportResult : clsBaseResult {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.miledex.com.pl/")]
    public partial class clsSynchronizeDriverResult : clsBaseResult {
        /// <summary>
        /// The items are struDriverResult values, but the wrapper element is named
        /// arrDriverSyncResult, which does not follow the item type's name.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public struDriverResult[] arrDriverSyncResult { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.miledex.com.pl/")]
    public partial class clsTachoActivity : clsBaseResult {
        /// <summary>
        /// The items are struTachoActivity values under a wrapper element named arrTachoActivity.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public struTachoActivity[] arrTachoActivity { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.miledex.com.pl/")]
    public partial class clsTachoFilesExportResult : clsBaseResult {
        /// <summary>
        /// The items are struTachoFile values. The array stays null when the wrapper element
        /// arrTachoFiles is absent.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public struTachoFile[] arrTachoFiles { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.miledex.com.pl/")]
    public partial class clsTaskStatusesExportResult : clsBaseResult {
        /// <summary>
        /// The items are struTaskStatus values under a wrapper element named arrTaskStatuses.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public struTaskStatus[] arrTaskStatuses { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.miledex.com.pl/")]
    public partial class clsUserPointArrayResult : clsBaseResult {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.miledex.com.pl/")]
    public partial class clsUserPointIdArrayResult : clsBaseResult {
    }

    /// <summary>
    /// XmlSerializer writes and reads enum members by their names. The underlying numbers come from
    /// declaration order, starting at 0: Other is 0, Invoice 1, DeliveryNote 2, Waybill 3, Photo 4.
    /// Code that passes these on as numbers depends on that order, so adding or reordering members
    /// shifts the numbers.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.miledex.com.pl/")]
    public enum enuAutomonitoringDocument { Other, Invoice, DeliveryNote, Waybill, Photo }

    /// <summary>
    /// Without explicit values the members number from 0 in order, so StatisticValid is 0, NoData 1
    /// and DeviceError 2. A default(enuDeviceStatisticCode) therefore reads as StatisticValid.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.miledex.com.pl/")]
    public enum enuDeviceStatisticCode { StatisticValid, NoData, DeviceError }

    /// <summary>
    /// The members are numbered in order: Queued 0, Sent 1, Delivered 2, Read 3, Failed 4. An
    /// element text that matches none of these names makes XmlSerializer throw
    /// InvalidOperationException while reading the whole response.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.miledex.com.pl/")]
    public enum enuMessageDeliveryState { Queued, Sent, Delivered, Read, Failed }

    /// <summary>
    /// The members are numbered from 0: Fuel 0, Temperature 1, Odometer 2, Digital 3, Analog 4. An
    /// unset field of this type reads as Fuel.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.miledex.com.pl/")]
    public enum enuParameterType { Fuel, Temperature, Odometer, Digital, Analog }

    /// <summary>
    /// There are two members, StationPoint 0 and MagneticViaPoint 1. The names themselves are what
    /// appear in the XML.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.miledex.com.pl/")]
    public enum enuPointType { StationPoint, MagneticViaPoint }

    /// <summary>
    /// Ride is 0 and Stop is 1. A default value of this type is therefore Ride.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.miledex.com.pl/")]
    public enum enuRoutePartType { Ride, Stop }

    /// <summary>
    /// There are eight members numbered from 0 in order, so CardIn is 0, Break is 5 and RestWeek is
    /// 7. Inserting a member in the middle would change every number after it.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.miledex.com.pl/")]
    public enum enuTachoActivityType { CardIn, CardOut, Ride, OtherWork, Duty, Break, RestDay, RestWeek }

    /// <summary>
    /// The members are DriverCardData 0, TachoMassMemory 1 and Both 2. The name Both is the text
    /// sent on the wire, not a flag combination of the other two.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.miledex.com.pl/")]
    public enum enuTachoFileType { DriverCardData, TachoMassMemory, Both }

    /// <summary>
    /// DriverCard is 0 and MassMemory 1. Note that these names differ from the similar members of
    /// enuTachoFileType, so the two enums are not interchangeable by name.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.miledex.com.pl/")]
    public enum enuTachoSource { DriverCard, MassMemory }

    /// <summary>
    /// The members are TextMessage 0, TransportationOrder 1, GeoZone 2, NavigationCorridor 3 and
    /// RouteCard 4. Any number passed on for a command kind maps by this order.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.miledex.com.pl/")]
    public enum enumCommandType { TextMessage, TransportationOrder, GeoZone, NavigationCorridor, RouteCard }

    /// <summary>
    /// LocationTimeValid is 0, LocationInvalid 1 and LocationTimeInvalid 2. An unset value
    /// therefore reads as LocationTimeValid.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.miledex.com.pl/")]
    public enum enumLocationValidity { LocationTimeValid, LocationInvalid, LocationTimeInvalid }

    /// <summary>
    /// OrderCheckNone is 0 and OrderCheckStrict 1. A default value of this type is therefore
    /// OrderCheckNone.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.miledex.com.pl/")]
    public enum enumOrderCheckType { OrderCheckNone, OrderCheckStrict }

}
