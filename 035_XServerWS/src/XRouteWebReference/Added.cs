// Written for the build: the members of the generated XRoute proxy (wsdl.exe output) that the
// first commit lacks, each with only what the proxy fragments and the XServerWS wrappers use.
namespace XServerWS.XRouteWebReference {

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xroute.xserver.ptvag.com")]
    public partial class AdvancedTour {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xroute.xserver.ptvag.com")]
    public partial class BoundingBox {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xroute.xserver.ptvag.com")]
    public partial class BreakIntervals {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xroute.xserver.ptvag.com")]
    public partial class BreakRule {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xroute.xserver.ptvag.com")]
    public partial class BreakRuleAUS {
    }

    /// <summary>
    /// Every enum in this namespace is read and written by member name. XmlSerializer throws when
    /// the service sends a name that is not listed, so a new service value needs a member here
    /// before it can be read.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xroute.xserver.ptvag.com")]
    public enum BrunnelCode {
        /// <summary>
        /// NONE is the zero value and so the default of an unassigned field.
        /// </summary>
        NONE, BRIDGE, TUNNEL
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xroute.xserver.ptvag.com")]
    public partial class BulkProgress {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xroute.xserver.ptvag.com")]
    public partial class BulkRouteInfo {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xroute.xserver.ptvag.com")]
    public partial class BulkRouteInfoResult {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xroute.xserver.ptvag.com")]
    public partial class CENEmissionConfiguration {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xroute.xserver.ptvag.com")]
    public partial class ClusterProgress {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xroute.xserver.ptvag.com")]
    public partial class CommuterTravelTrend : TransientVO {
    }

    /// <summary>
    /// Currency codes read by name from CountryInfo.currency. A code outside these ten makes
    /// deserialization of the whole response fail.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xroute.xserver.ptvag.com")]
    public enum Currency {
        /// <summary>
        /// EUR is the zero value, so a CountryInfo built in code without setting currency reports
        /// EUR.
        /// </summary>
        EUR, CHF, GBP, PLN, CZK, HUF, DKK, NOK, SEK, USD
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xroute.xserver.ptvag.com")]
    public partial class DailyRestRule {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xroute.xserver.ptvag.com")]
    public partial class DailyRestRuleAUS {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xroute.xserver.ptvag.com")]
    public partial class DetailDescriptionOption {
    }

    /// <summary>
    /// Detail setting for ResultListOptions.detailLevel, written by name.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xroute.xserver.ptvag.com")]
    public enum DetailLevel {
        /// <summary>
        /// STANDARD is the zero value, which is what an unset ResultListOptions requests.
        /// </summary>
        STANDARD, BORDERS, ALL
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xroute.xserver.ptvag.com")]
    public partial class DistanceMatrixProgress {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xroute.xserver.ptvag.com")]
    public partial class DriverRegulations {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xroute.xserver.ptvag.com")]
    public partial class DriverRegulationsAUS {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xroute.xserver.ptvag.com")]
    public partial class DriverSettings {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xroute.xserver.ptvag.com")]
    public partial class EmissionType {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xroute.xserver.ptvag.com")]
    public partial class ExpansionDescription {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xroute.xserver.ptvag.com")]
    public partial class GeometryCollection : TransientVO {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xroute.xserver.ptvag.com")]
    public partial class HBEFAType {
    }

    /// <summary>
    /// Node type enum, serialized by name.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xroute.xserver.ptvag.com")]
    public enum InfoNodeType {
        /// <summary>
        /// NONE, NODE and SEGMENT hold 0, 1 and 2; only the names appear in the XML.
        /// </summary>
        NONE, NODE, SEGMENT
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xroute.xserver.ptvag.com")]
    public partial class Interval {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xroute.xserver.ptvag.com")]
    public partial class Isochrone {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xroute.xserver.ptvag.com")]
    public partial class IsochroneInfo {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xroute.xserver.ptvag.com")]
    public partial class IsochroneOptions {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xroute.xserver.ptvag.com")]
    public partial class IsochroneSegment {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xroute.xserver.ptvag.com")]
    public partial class Job {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xroute.xserver.ptvag.com")]
    public partial class JobProgress {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xroute.xserver.ptvag.com")]
    public partial class KML : TransientVO {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xroute.xserver.ptvag.com")]
    public partial class LinearRing {
    }

    /// <summary>
    /// Linking modes, written by member name.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xroute.xserver.ptvag.com")]
    public enum LinkType {
        /// <summary>
        /// AUTO_LINKING is the zero value and therefore the default.
        /// </summary>
        AUTO_LINKING, NEXT_SEGMENT, NEXT_NODE, FUZZY_LINKING
    }

    /// <summary>
    /// Manoeuvre group kinds, read by name.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xroute.xserver.ptvag.com")]
    public enum ManoeuvreGroupType {
        /// <summary>
        /// NONE is the zero value and the default.
        /// </summary>
        NONE, DRIVE, FERRY, COMBINED_TRANSPORT
    }

    /// <summary>
    /// Manoeuvre kinds, read by name.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xroute.xserver.ptvag.com")]
    public enum ManoeuvreType {
        /// <summary>
        /// NONE is the zero value; a name the service sends that is not listed here throws on
        /// deserialization.
        /// </summary>
        NONE, TURN, ENTER, EXIT, UTURN
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xroute.xserver.ptvag.com")]
    public partial class MatrixInfo {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xroute.xserver.ptvag.com")]
    public partial class MatrixOptions {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xroute.xserver.ptvag.com")]
    public partial class MultiLineString {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xroute.xserver.ptvag.com")]
    public partial class MultiPoint : TransientVO {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xroute.xserver.ptvag.com")]
    public partial class MultiPolygon : TransientVO {
    }

    /// <summary>
    /// Network class enum, serialized by name.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xroute.xserver.ptvag.com")]
    public enum NetworkClass {
        /// <summary>
        /// The numeric values 0 to 7 match the suffixes, so NC_3 is 3, but the XML carries the name
        /// and not the number.
        /// </summary>
        NC_0, NC_1, NC_2, NC_3, NC_4, NC_5, NC_6, NC_7
    }

    /// <summary>
    /// Norm speed kinds, read by name.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xroute.xserver.ptvag.com")]
    public enum NormSpeedType {
        /// <summary>
        /// NONE is the zero value and the default.
        /// </summary>
        NONE, NORM, CALCULATED
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xroute.xserver.ptvag.com")]
    public partial class PlainGeometryCollection : TransientVO {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xroute.xserver.ptvag.com")]
    public partial class PlainLinearRing : TransientVO {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xroute.xserver.ptvag.com")]
    public partial class PlainMultiLineString : TransientVO {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xroute.xserver.ptvag.com")]
    public partial class PlainMultiPoint : TransientVO {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xroute.xserver.ptvag.com")]
    public partial class PlainMultiPolygon : TransientVO {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xroute.xserver.ptvag.com")]
    public partial class PlainPolygon : TransientVO {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xroute.xserver.ptvag.com")]
    public partial class PlanProgress {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xroute.xserver.ptvag.com")]
    public partial class Polygon : TransientVO {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xroute.xserver.ptvag.com")]
    public partial class Reach {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xroute.xserver.ptvag.com")]
    public partial class ReachInfo {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xroute.xserver.ptvag.com")]
    public partial class ReachableObject {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xroute.xserver.ptvag.com")]
    public partial class ReachableObjectDescr {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xroute.xserver.ptvag.com")]
    public partial class ReachableObjects {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xroute.xserver.ptvag.com")]
    public partial class ReachableObjectsOptions {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xroute.xserver.ptvag.com")]
    public partial class RecreationPeriods {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xroute.xserver.ptvag.com")]
    public partial class RegulationsBase {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xroute.xserver.ptvag.com")]
    public partial class RequestOptions {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xroute.xserver.ptvag.com")]
    public partial class TerritoryProgress {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xroute.xserver.ptvag.com")]
    public partial class TimeEvent {
    }

    /// <summary>
    /// Toll manoeuvre kinds, read by name.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xroute.xserver.ptvag.com")]
    public enum TollManoeuvreType {
        /// <summary>
        /// Unlike most enums here it has no NONE member, so the zero value and default is ENTER.
        /// </summary>
        ENTER, EXIT, PASS
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xroute.xserver.ptvag.com")]
    public partial class TollScenario {
    }

    /// <summary>
    /// Toll kinds, read by name.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xroute.xserver.ptvag.com")]
    public enum TollType {
        /// <summary>
        /// NONE is the zero value and the default.
        /// </summary>
        NONE, DISTANCE, SECTION, VIGNETTE
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xroute.xserver.ptvag.com")]
    public partial class Tour {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xroute.xserver.ptvag.com")]
    public partial class TourEvent {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xroute.xserver.ptvag.com")]
    public partial class TourOptions {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xroute.xserver.ptvag.com")]
    public partial class TourPoint {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xroute.xserver.ptvag.com")]
    public partial class TourPointResult {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xroute.xserver.ptvag.com")]
    public partial class TourRestrictions {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xroute.xserver.ptvag.com")]
    public partial class TourSummary {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xroute.xserver.ptvag.com")]
    public partial class TransportPeriodRestriction {
    }

    /// <summary>
    /// Turn direction, read by name.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xroute.xserver.ptvag.com")]
    public enum TurnOrient {
        /// <summary>
        /// NONE, LEFT and RIGHT hold 0, 1 and 2.
        /// </summary>
        NONE, LEFT, RIGHT
    }

    /// <summary>
    /// Turn strength, read by name.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xroute.xserver.ptvag.com")]
    public enum TurnWeight {
        /// <summary>
        /// NONE is the zero value and the default.
        /// </summary>
        NONE, HALF, STRAIGHT, SHARP
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xroute.xserver.ptvag.com")]
    public partial class UniqueGeoID : TransientVO {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xroute.xserver.ptvag.com")]
    public partial class WayPoint {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xroute.xserver.ptvag.com")]
    public partial class WeeklyRestRule {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xroute.xserver.ptvag.com")]
    public partial class WeeklyRestRuleAUS {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xroute.xserver.ptvag.com")]
    public partial class WorkingRule {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xroute.xserver.ptvag.com")]
    public partial class ZoneLoadingProgress {
    }

    /// <summary>
    /// Handler type for the calculateAdvancedTour completion event. A subscribed method must take
    /// the sender and exactly this args type.
    /// </summary>
    public delegate void calculateAdvancedTourCompletedEventHandler(object sender, calculateAdvancedTourCompletedEventArgs e);

    public partial class calculateAdvancedTourCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Raw result array of the finished call, held privately in this class.
        /// </summary>
        private object[] results;
        /// <summary>
        /// The constructor is internal, so only this assembly creates these args. Error, cancelled
        /// flag and user state go to AsyncCompletedEventArgs, which exposes them as Error,
        /// Cancelled and UserState and offers the protected RaiseExceptionIfNecessary, which throws
        /// when Error is set or Cancelled is true.
        /// </summary>
        internal calculateAdvancedTourCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            // Keeps the array reference as given; the array is not copied.
            this.results = results;
        }
    }

    /// <summary>
    /// Completion handler type for calculateBulkRouteInfo, following the same pattern as the
    /// advanced tour handler.
    /// </summary>
    public delegate void calculateBulkRouteInfoCompletedEventHandler(object sender, calculateBulkRouteInfoCompletedEventArgs e);

    public partial class calculateBulkRouteInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// The base class receives error, cancellation and user state; the results array stays in
        /// the private field.
        /// </summary>
        internal calculateBulkRouteInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    /// <summary>
    /// Completion handler type for calculateExtendedRoute.
    /// </summary>
    public delegate void calculateExtendedRouteCompletedEventHandler(object sender, calculateExtendedRouteCompletedEventArgs e);

    public partial class calculateExtendedRouteCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// Same construction as the other completion args: the base takes status, and this class
        /// keeps the result array.
        /// </summary>
        internal calculateExtendedRouteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    /// <summary>
    /// Completion handler type for calculateIsochrones.
    /// </summary>
    public delegate void calculateIsochronesCompletedEventHandler(object sender, calculateIsochronesCompletedEventArgs e);

    public partial class calculateIsochronesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// Internal constructor; stores the result array after the base class records error,
        /// cancellation and user state.
        /// </summary>
        internal calculateIsochronesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    /// <summary>
    /// Completion handler type for calculateMatrixInfo.
    /// </summary>
    public delegate void calculateMatrixInfoCompletedEventHandler(object sender, calculateMatrixInfoCompletedEventArgs e);

    public partial class calculateMatrixInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// Passes status to the base class and keeps the raw results.
        /// </summary>
        internal calculateMatrixInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    /// <summary>
    /// Completion handler type for calculateReachableObjects.
    /// </summary>
    public delegate void calculateReachableObjectsCompletedEventHandler(object sender, calculateReachableObjectsCompletedEventArgs e);

    public partial class calculateReachableObjectsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// Same pattern: status to the base, the result array to the private field.
        /// </summary>
        internal calculateReachableObjectsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    /// <summary>
    /// Completion handler type for calculateRoute.
    /// </summary>
    public delegate void calculateRouteCompletedEventHandler(object sender, calculateRouteCompletedEventArgs e);

    public partial class calculateRouteCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// Records error, cancellation and user state in the base and keeps the raw result array.
        /// </summary>
        internal calculateRouteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    /// <summary>
    /// Completion handler type for calculateRouteInfo.
    /// </summary>
    public delegate void calculateRouteInfoCompletedEventHandler(object sender, calculateRouteInfoCompletedEventArgs e);

    public partial class calculateRouteInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// Status to the base class, results kept unchanged in the field.
        /// </summary>
        internal calculateRouteInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    /// <summary>
    /// Completion handler type for calculateTour.
    /// </summary>
    public delegate void calculateTourCompletedEventHandler(object sender, calculateTourCompletedEventArgs e);

    public partial class calculateTourCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// Same construction as the other completion args in this namespace.
        /// </summary>
        internal calculateTourCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    /// <summary>
    /// Completion handler type for deleteJob.
    /// </summary>
    public delegate void deleteJobCompletedEventHandler(object sender, deleteJobCompletedEventArgs e);

    public partial class deleteJobCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// Stores the result array; a failed call arrives with Error set through the base
        /// constructor.
        /// </summary>
        internal deleteJobCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    /// <summary>
    /// Completion handler type for fetchBulkRouteInfo.
    /// </summary>
    public delegate void fetchBulkRouteInfoCompletedEventHandler(object sender, fetchBulkRouteInfoCompletedEventArgs e);

    public partial class fetchBulkRouteInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// Status to the base, raw results to the field.
        /// </summary>
        internal fetchBulkRouteInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    /// <summary>
    /// Completion handler type for fetchMatrixInfo.
    /// </summary>
    public delegate void fetchMatrixInfoCompletedEventHandler(object sender, fetchMatrixInfoCompletedEventArgs e);

    public partial class fetchMatrixInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// Same pattern as the other completion args.
        /// </summary>
        internal fetchMatrixInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    /// <summary>
    /// Completion handler type for searchForReachableObjects.
    /// </summary>
    public delegate void searchForReachableObjectsCompletedEventHandler(object sender, searchForReachableObjectsCompletedEventArgs e);

    public partial class searchForReachableObjectsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// Status to the base, raw results kept.
        /// </summary>
        internal searchForReachableObjectsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    /// <summary>
    /// Completion handler type for startCalculateBulkRouteInfo.
    /// </summary>
    public delegate void startCalculateBulkRouteInfoCompletedEventHandler(object sender, startCalculateBulkRouteInfoCompletedEventArgs e);

    public partial class startCalculateBulkRouteInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// Stores the result array after the base records status.
        /// </summary>
        internal startCalculateBulkRouteInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    /// <summary>
    /// Completion handler type for startCalculateMatrixInfo.
    /// </summary>
    public delegate void startCalculateMatrixInfoCompletedEventHandler(object sender, startCalculateMatrixInfoCompletedEventArgs e);

    public partial class startCalculateMatrixInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// Same pattern as the other completion args.
        /// </summary>
        internal startCalculateMatrixInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    /// <summary>
    /// Completion handler type for stopJob.
    /// </summary>
    public delegate void stopJobCompletedEventHandler(object sender, stopJobCompletedEventArgs e);

    public partial class stopJobCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// Status to the base, results to the field.
        /// </summary>
        internal stopJobCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    /// <summary>
    /// Completion handler type for watchJob.
    /// </summary>
    public delegate void watchJobCompletedEventHandler(object sender, watchJobCompletedEventArgs e);

    public partial class watchJobCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// Stores the raw result array; a cancelled call arrives with Cancelled set through the
        /// base constructor.
        /// </summary>
        internal watchJobCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    /// <summary>
    /// Routing option keys, sent by name in RoutingOption.parameter.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xroute.xserver.ptvag.com")]
    public enum RoutingParameter {
        /// <summary>
        /// ROUTE_LANGUAGE is the zero value, so a RoutingOption whose parameter is never set sends
        /// ROUTE_LANGUAGE.
        /// </summary>
        ROUTE_LANGUAGE, ENABLE_ROADEDITOR, ROADEDITOR_LAYERNAME, ROADEDITOR_ADDITIONAL_OPTIONS, OPTIMIZATION, AVOID_FERRIES, AVOID_HIGHWAYS,
        /// <summary>
        /// The order only fixes the numeric values; the XML uses names, so reordering changes the
        /// default but not the wire text.
        /// </summary>
        SPEED_PROFILE, COUNTRY_ENCODING, EXCLUDE_COUNTRIES, START_TIME, IS_DESTTIME, START_TIME_ROADEDITOR, ALLOW_SEGMENT_VIOLATIONS,
        /// <summary>
        /// Last member; keys appended after it leave the numbers of earlier members unchanged.
        /// </summary>
        COST_OF_SEGMENT_VIOLATIONS, GEODATASOURCE_LAYER
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xroute.xserver.ptvag.com")]
    public partial class RoutingOption : TransientVO {
        /// <summary>
        /// Key attribute of one routing option.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()] public RoutingParameter parameter;
        /// <summary>
        /// Value as a text attribute; numbers and flags travel as strings, and a null value drops
        /// the attribute.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()] public string value;
    }

    /// <summary>
    /// Vehicle option keys, sent by name.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xroute.xserver.ptvag.com")]
    public enum VehicleParameter {
        /// <summary>
        /// TYPE is the zero value and the default key of a new VehicleOption.
        /// </summary>
        TYPE, LENGTH, WIDTH, HEIGHT, TRAILER_WEIGHT, TOTAL_WEIGHT, AXLE_WEIGHT, NUMBER_OF_AXLES, EMISSION_CLASS
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xroute.xserver.ptvag.com")]
    public partial class VehicleOption : TransientVO {
        /// <summary>
        /// Key of one vehicle setting.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()] public VehicleParameter parameter;
        /// <summary>
        /// Text value; a number goes as its decimal text, so 12 is sent as "12".
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()] public string value;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xroute.xserver.ptvag.com")]
    public partial class TourPointDesc : WaypointDesc {
    }

    /// <summary>
    /// Via kinds, sent by name.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xroute.xserver.ptvag.com")]
    public enum ViaTypeEnum {
        /// <summary>
        /// INTERMEDIATE is the zero value, the default of a new ViaType.
        /// </summary>
        INTERMEDIATE, COMBINED_TRANSPORT
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xroute.xserver.ptvag.com")]
    public partial class ViaType {
        /// <summary>
        /// Attribute carrying the via kind.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()] public ViaTypeEnum viaType;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://common.xserver.ptvag.com")]
    public partial class PlainLineString : PlainGeometryBase {
        /// <summary>
        /// Points inside one wrapper element. With IsNullable a null array is sent as a nil
        /// element, unlike the map proxy's PlainLineString, which leaves it out.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] public PlainPoint[] wrappedPoints;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://common.xserver.ptvag.com")]
    public partial class LineString : EncodedGeometry {
        /// <summary>
        /// Plain point list held as a child element.
        /// </summary>
        public PlainLineString lineString;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xroute.xserver.ptvag.com")]
    public partial class ExceptionPath : TransientVO {
        /// <summary>
        /// Path geometry in the common namespace; a null polyline goes out as a nil element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://common.xserver.ptvag.com", IsNullable=true)] public LineString polyline;
        /// <summary>
        /// Path descriptor as a text attribute; null omits it.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()] public string binaryPathDesc;
        /// <summary>
        /// Integer attribute; 0 unless set.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()] public int relMalus;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xroute.xserver.ptvag.com")]
    public partial class ResultListOptions : TransientVO {
        /// <summary>
        /// All flags in this class are false until set, and detailLevel starts at STANDARD, so a
        /// new instance has every option off.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()] public bool binaryPathDesc;
        /// <summary>
        /// Level of detail as an enum attribute, written by name.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()] public DetailLevel detailLevel;
        /// <summary>
        /// Flag attribute; false unless set.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()] public bool manoeuvres;
        /// <summary>
        /// Flag attribute; false unless set.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()] public bool polygon;
        /// <summary>
        /// Flag attribute; false unless set.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()] public bool segments;
        /// <summary>
        /// Flag attribute; false unless set.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()] public bool texts;
        /// <summary>
        /// Flag attribute; false unless set.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()] public bool totalRectangle;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xroute.xserver.ptvag.com")]
    public partial class CountryInfoOptions : TransientVO {
        /// <summary>
        /// Flag attributes, each false unless set.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()] public bool allEuro;
        /// <summary>
        /// Flag attribute; false unless set.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()] public bool calculatePartTollCosts;
        /// <summary>
        /// Flag attribute; false unless set.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()] public bool detailedTollCosts;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xroute.xserver.ptvag.com")]
    public partial class CountryInfoVehicleOptions : CountryInfoOptions {
        /// <summary>
        /// Vehicle options added to the inherited flags; an instance of this subclass can be passed
        /// wherever CountryInfoOptions is expected.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] public VehicleOption[] wrappedOptions;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xroute.xserver.ptvag.com")]
    public partial class RouteInfo : TransientVO {
        /// <summary>
        /// Cost as a double attribute; 0 if absent.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()] public double cost;
        /// <summary>
        /// Distance as an int attribute; 0 if absent.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()] public int distance;
        /// <summary>
        /// Time as an int attribute; 0 if absent.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()] public int time;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xroute.xserver.ptvag.com")]
    public partial class TollCostInfo : TransientVO {
        /// <summary>
        /// Integer attribute; 0 if absent.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()] public int tollDistance;
        /// <summary>
        /// Integer attribute, so it holds only whole numbers; 0 if absent.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()] public int tollPrice;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xroute.xserver.ptvag.com")]
    public partial class CountryInfo : TransientVO {
        /// <summary>
        /// Toll cost entries inside one wrapper; a nil wrapper leaves this null.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] public TollCostInfo[] wrappedTollCostInfos;
        /// <summary>
        /// Free text attribute; null when absent.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()] public string additionalInfo;
        /// <summary>
        /// Country code as text.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()] public string countryCode;
        /// <summary>
        /// Read by name from the Currency enum; a code not listed there fails the whole
        /// deserialization.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()] public Currency currency;
        /// <summary>
        /// Integer attribute; 0 if absent.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()] public int iuCode;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xroute.xserver.ptvag.com")]
    public partial class ExtendedRoute : TransientVO {
        /// <summary>
        /// Route element; a nil element gives null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] public Route route;
        /// <summary>
        /// Per-country data. A nil wrapper gives null, so callers check before iterating.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] public CountryInfo[] wrappedCountryInfos;
    }

}
