// Written for the build: the members of the generated XSequence proxy (wsdl.exe output) that the
// first commit lacks, each with only what the proxy fragments and the XServerWS wrappers use.
namespace XServerWS.XSequenceWebReference {

    /// <summary>
    /// XmlSerializer maps each member name to the text of the XML value, so every name here must
    /// match the service's spelling exactly; renaming a member changes what is sent and read.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xsequence.xserver.ptvag.com")]
    public enum CoordFormat {
        /// <summary>
        /// The XML carries names, not numbers, so reordering these members does not change the XML.
        /// Reading a value missing from this list makes XmlSerializer throw instead of yielding a
        /// member.
        /// </summary>
        PTV_MERCATOR, PTV_GEOMINSEC, PTV_GEODECIMAL, PTV_CONFORM, PTV_SUPERCONFORM, PTV_SMARTUNITS, OG_GEODECIMAL
    }

    /// <summary>
    /// This is a separate type from CoordFormat despite shared names, so values need a cast to move
    /// between them, and a cast goes by number: PTV_MERCATOR is 0 in both, but OG_GEODECIMAL is 1
    /// here and 6 in CoordFormat.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xsequence.xserver.ptvag.com")]
    public enum DimaCoordFormat {
        PTV_MERCATOR, OG_GEODECIMAL
    }

    /// <summary>
    /// An unset field of this type holds 0, which is DIRECT, so that is what gets serialized when
    /// nothing is assigned.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xsequence.xserver.ptvag.com")]
    public enum DistanceType {
        DIRECT, ROAD
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xsequence.xserver.ptvag.com")]
    public partial class EncodedGeometry {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xsequence.xserver.ptvag.com")]
    public partial class FieldServiceStop {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xsequence.xserver.ptvag.com")]
    public partial class FieldServiceTourPointViolation {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xsequence.xserver.ptvag.com")]
    public partial class FieldServiceTourViolation {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xsequence.xserver.ptvag.com")]
    public partial class GeometryEncoding {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xsequence.xserver.ptvag.com")]
    public partial class Interval {
    }

    /// <summary>
    /// A field of this type that is never set holds NONE, the member at 0.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xsequence.xserver.ptvag.com")]
    public enum IntervalType {
        NONE, OPENING, BREAK
    }

    /// <summary>
    /// As with IntervalType, a field of this type that is never set is NONE, because NONE is 0.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xsequence.xserver.ptvag.com")]
    public enum PartnerPos {
        NONE, PICKUP, DELIVERY
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xsequence.xserver.ptvag.com")]
    public partial class PlainLineString {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xsequence.xserver.ptvag.com")]
    public partial class PlainLinearRing {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xsequence.xserver.ptvag.com")]
    public partial class PlainMultiLineString {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xsequence.xserver.ptvag.com")]
    public partial class PlainMultiPoint {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xsequence.xserver.ptvag.com")]
    public partial class PlainMultiPolygon {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xsequence.xserver.ptvag.com")]
    public partial class PlainPoint {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xsequence.xserver.ptvag.com")]
    public partial class PlainPolygon {
    }

    /// <summary>
    /// NONE is 0 and is therefore the value of an unassigned field; DRIVING is 1 and REST is 5.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xsequence.xserver.ptvag.com")]
    public enum TimeEventType {
        NONE, DRIVING, SERVICE, WAITING, BREAK, REST
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xsequence.xserver.ptvag.com")]
    public partial class TourPointViolation {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xsequence.xserver.ptvag.com")]
    public partial class TourViolation {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xsequence.xserver.ptvag.com")]
    public partial class TransientVO {
    }

    /// <summary>
    /// The default value is CAR, at 0, so TRUCK must be set explicitly.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xsequence.xserver.ptvag.com")]
    public enum VehicleType {
        CAR, TRUCK
    }

    /// <summary>
    /// Each delegate from here down has the same shape: a sender, then an arguments object of the
    /// type named after the same operation, so a handler method fits one operation only.
    /// </summary>
    public delegate void calcFieldServiceTourCompletedEventHandler(object sender, calcFieldServiceTourCompletedEventArgs e);

    public delegate void calcTimewindowTourCompletedEventHandler(object sender, calcTimewindowTourCompletedEventArgs e);

    public delegate void calcTourCompletedEventHandler(object sender, calcTourCompletedEventArgs e);

    public delegate void calcTransportTourCompletedEventHandler(object sender, calcTransportTourCompletedEventArgs e);

    public delegate void planFieldServiceTourCompletedEventHandler(object sender, planFieldServiceTourCompletedEventArgs e);

    public delegate void planOrienteeringTourCompletedEventHandler(object sender, planOrienteeringTourCompletedEventArgs e);

    public delegate void planTimewindowTourCompletedEventHandler(object sender, planTimewindowTourCompletedEventArgs e);

    public delegate void planTourCompletedEventHandler(object sender, planTourCompletedEventArgs e);

    public delegate void planTransportTourCompletedEventHandler(object sender, planTransportTourCompletedEventArgs e);

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xsequence.xserver.ptvag.com")]
    public partial class Stop : TransientVO {
        /// <summary>
        /// Because IsNullable is true, a null loc is written as an empty element marked xsi:nil
        /// rather than left out.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] public Location loc;
        /// <summary>
        /// An int attribute is always written, even when it is 0, because nothing here marks it
        /// optional. When the attribute is absent on reading, the field stays 0.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()] public int servicePeriod;
        /// <summary>
        /// stopID follows the same rule as servicePeriod: it is always written as an attribute, and
        /// it reads as 0 when the attribute is missing.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()] public int stopID;
    }

}
