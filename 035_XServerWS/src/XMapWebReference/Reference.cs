// Written for the build: the xMap web reference (wsdl.exe proxy of PTV xServer 1.x xMap) is missing from the
// first commit. This holds the client and the data types XMapWS uses, with only the members it uses, in the
// namespaces of the xMap service.
namespace XServerWS.XMapWebReference {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;

    /// <summary>
    /// Client proxy for two map rendering operations. The Layer include lets the serializer accept
    /// Layer objects, and Layer's own includes add its concrete subclasses in the layer array.
    /// </summary>
    [System.Web.Services.WebServiceBindingAttribute(Name="XMapWSBinding", Namespace="http://jwsdp.xmap.xserver.ptvag.com")]
    [XmlInclude(typeof(Layer))]
    public class XMapWSService : SoapHttpClientProtocol {

        /// <summary>
        /// Sets only the default endpoint; other transport settings keep their base class defaults.
        /// </summary>
        public XMapWSService() {
            // Local default endpoint. Assign Url on the instance before calling to reach another
            // host.
            this.Url = "http://localhost:50010/xmap/ws/XMap";
        }

        /// <summary>
        /// Renders around a MapSection, given as a center plus a scale. The arguments are wrapped
        /// in one element in the types namespace, and the map comes back in the result element.
        /// </summary>
        [SoapDocumentMethod("", RequestNamespace="http://types.xmap.xserver.ptvag.com", ResponseNamespace="http://types.xmap.xserver.ptvag.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElement("result", IsNullable=true)]
        public Map renderMap([XmlElement(IsNullable=true)] MapSection MapSection_1, [XmlElement(IsNullable=true)] MapParams MapParams_2, [XmlElement(IsNullable=true)] ImageInfo ImageInfo_3, [XmlArray(IsNullable=true)] [XmlArrayItem(Namespace="http://xmap.xserver.ptvag.com")] Layer[] ArrayOfLayer_4, bool boolean_5, [XmlElement(IsNullable=true)] CallerContext CallerContext_6) {
            // The name string must equal this method's name, and the array keeps signature order,
            // including the plain bool at position five.
            object[] results = this.Invoke("renderMap", new object[] { MapSection_1, MapParams_2, ImageInfo_3, ArrayOfLayer_4, boolean_5, CallerContext_6 });
            // Null when the service returns a nil result.
            return ((Map)(results[0]));
        }

        /// <summary>
        /// Same as renderMap, but the area is given as a BoundingBox instead of a center and a
        /// scale.
        /// </summary>
        [SoapDocumentMethod("", RequestNamespace="http://types.xmap.xserver.ptvag.com", ResponseNamespace="http://types.xmap.xserver.ptvag.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElement("result", IsNullable=true)]
        public Map renderMapBoundingBox([XmlElement(IsNullable=true)] BoundingBox BoundingBox_1, [XmlElement(IsNullable=true)] MapParams MapParams_2, [XmlElement(IsNullable=true)] ImageInfo ImageInfo_3, [XmlArray(IsNullable=true)] [XmlArrayItem(Namespace="http://xmap.xserver.ptvag.com")] Layer[] ArrayOfLayer_4, bool boolean_5, [XmlElement(IsNullable=true)] CallerContext CallerContext_6) {
            // Six arguments in signature order; only the first differs from renderMap.
            object[] results = this.Invoke("renderMapBoundingBox", new object[] { BoundingBox_1, MapParams_2, ImageInfo_3, ArrayOfLayer_4, boolean_5, CallerContext_6 });
            // Null on a nil result, as in renderMap.
            return ((Map)(results[0]));
        }
    }

    [XmlType(Namespace="http://common.xserver.ptvag.com")]
    public partial class PlainPoint {
        /// <summary>
        /// Both coordinates are double attributes; an unset coordinate holds 0.
        /// </summary>
        [XmlAttribute] public double x;
        [XmlAttribute] public double y;
    }

    [XmlType(Namespace="http://common.xserver.ptvag.com")]
    public partial class Point {
        /// <summary>
        /// Puts the coordinate pair inside a child element named point.
        /// </summary>
        public PlainPoint point;
    }

    [XmlType(Namespace="http://common.xserver.ptvag.com")]
    public partial class PlainLineString {
        /// <summary>
        /// Points go inside one wrapper element; without IsNullable, a null array is left out
        /// entirely.
        /// </summary>
        [XmlArray] public PlainPoint[] wrappedPoints;
    }

    [XmlType(Namespace="http://common.xserver.ptvag.com")]
    public partial class LineString {
        /// <summary>
        /// Wrapper holding the plain point list as a child element.
        /// </summary>
        public PlainLineString lineString;
    }

    [XmlType(Namespace="http://common.xserver.ptvag.com")]
    public partial class BoundingBox {
        /// <summary>
        /// The box is given by two Point elements, leftTop and rightBottom.
        /// </summary>
        public Point leftTop;
        /// <summary>
        /// Corner opposite leftTop.
        /// </summary>
        public Point rightBottom;
    }

    [XmlType(Namespace="http://common.xserver.ptvag.com")]
    public partial class CallerContextProperty {
        /// <summary>
        /// One key/value pair, both written as attributes; a null part is omitted.
        /// </summary>
        [XmlAttribute] public string key;
        /// <summary>
        /// Value paired with key.
        /// </summary>
        [XmlAttribute] public string value;
    }

    [XmlType(Namespace="http://common.xserver.ptvag.com")]
    public partial class CallerContext {
        /// <summary>
        /// Properties inside one wrapper element; a null array omits it.
        /// </summary>
        [XmlArray] public CallerContextProperty[] wrappedProperties;
    }

    [XmlType(Namespace="http://xmap.xserver.ptvag.com")]
    public partial class MapSection {
        /// <summary>
        /// Map center as a Point element.
        /// </summary>
        public Point center;
        /// <summary>
        /// Integer scale attribute; 0 unless set.
        /// </summary>
        [XmlAttribute] public int scale;
    }

    /// <summary>
    /// Output formats, written by name. GIF is the zero value, so an ImageInfo whose format is
    /// never set asks for GIF.
    /// </summary>
    [XmlType(Namespace="http://xmap.xserver.ptvag.com")]
    public enum ImageFileFormat { GIF, PNG, JPG, BMP }

    [XmlType(Namespace="http://xmap.xserver.ptvag.com")]
    public partial class ImageInfo {
        /// <summary>
        /// Format attribute; see ImageFileFormat for its default.
        /// </summary>
        [XmlAttribute] public ImageFileFormat format;
        /// <summary>
        /// Image height as an int attribute; 0 unless assigned.
        /// </summary>
        [XmlAttribute] public int height;
        /// <summary>
        /// Image width as an int attribute; 0 unless assigned.
        /// </summary>
        [XmlAttribute] public int width;
    }

    [XmlType(Namespace="http://xmap.xserver.ptvag.com")]
    public partial class MapParams {
        /// <summary>
        /// Flag attribute; false unless set.
        /// </summary>
        [XmlAttribute] public bool showScale;
        /// <summary>
        /// Flag attribute; false unless set.
        /// </summary>
        [XmlAttribute] public bool useMiles;
    }

    /// <summary>
    /// Written by member name. NONE is the zero value, so a FeatureLayer that never sets
    /// objectInfos sends NONE.
    /// </summary>
    [XmlType(Namespace="http://xmap.xserver.ptvag.com")]
    public enum ObjectInfoType { NONE, GEOMETRY, REFERENCEPOINT, FULLGEOMETRY }

    [XmlType(Namespace="http://xmap.xserver.ptvag.com")]
    [XmlInclude(typeof(SMOLayer))]
    [XmlInclude(typeof(FeatureLayer))]
    [XmlInclude(typeof(RoadEditorLayer))]
    [XmlInclude(typeof(CustomLayer))]
    public abstract partial class Layer {
        /// <summary>
        /// Name attribute, shared by every layer subclass.
        /// </summary>
        [XmlAttribute] public string name;
        /// <summary>
        /// Visibility flag; a new layer holds false here until it is assigned.
        /// </summary>
        [XmlAttribute] public bool visible;
    }

    [XmlType(Namespace="http://xmap.xserver.ptvag.com")]
    public partial class SMOLayer : Layer {
    }

    [XmlType(Namespace="http://xmap.xserver.ptvag.com")]
    public partial class FeatureLayer : Layer {
        /// <summary>
        /// Object info setting for this layer; NONE by default.
        /// </summary>
        [XmlAttribute] public ObjectInfoType objectInfos;
    }

    [XmlType(Namespace="http://xmap.xserver.ptvag.com")]
    public partial class RoadEditorLayer : Layer {
    }

    [XmlType(Namespace="http://xmap.xserver.ptvag.com")]
    public partial class Color {
        /// <summary>
        /// Color channels as int attributes; nothing in these types limits them to the range 0 to
        /// 255.
        /// </summary>
        [XmlAttribute] public int blue;
        /// <summary>
        /// Green channel, an int attribute like blue.
        /// </summary>
        [XmlAttribute] public int green;
        /// <summary>
        /// Red channel, an int attribute like blue.
        /// </summary>
        [XmlAttribute] public int red;
    }

    [XmlType(Namespace="http://xmap.xserver.ptvag.com")]
    public partial class LinePartOptions {
        /// <summary>
        /// Color child element; null omits it.
        /// </summary>
        public Color color;
        /// <summary>
        /// Visibility flag of this line part; false unless set.
        /// </summary>
        [XmlAttribute] public bool visible;
        /// <summary>
        /// Line width as an int attribute; 0 unless set.
        /// </summary>
        [XmlAttribute] public int width;
    }

    [XmlType(Namespace="http://xmap.xserver.ptvag.com")]
    public partial class LineOptions {
        /// <summary>
        /// Style of the main line, written as a child element.
        /// </summary>
        public LinePartOptions mainLine;
    }

    [XmlType(Namespace="http://xmap.xserver.ptvag.com")]
    public partial class Lines {
        /// <summary>
        /// Line geometries in a wrapper element whose items are written in the common namespace,
        /// the namespace of the LineString type.
        /// </summary>
        [XmlArray] [XmlArrayItem(Namespace="http://common.xserver.ptvag.com")] public LineString[] wrappedLines;
        /// <summary>
        /// Style applied to every line in this group.
        /// </summary>
        public LineOptions options;
    }

    [XmlType(Namespace="http://xmap.xserver.ptvag.com")]
    public partial class CustomLayer : Layer {
        /// <summary>
        /// Groups of lines, each with its own LineOptions, inside one wrapper element.
        /// </summary>
        [XmlArray] public Lines[] wrappedLines;
        /// <summary>
        /// Flag attribute; false unless set.
        /// </summary>
        [XmlAttribute] public bool centerObjects;
        /// <summary>
        /// Integer priority attribute; 0 unless set.
        /// </summary>
        [XmlAttribute] public int drawPriority;
    }

    [XmlType(Namespace="http://xmap.xserver.ptvag.com")]
    public partial class Image {
        /// <summary>
        /// URL attribute for the rendered image; null when the service sends none.
        /// </summary>
        [XmlAttribute] public string url;
        /// <summary>
        /// XmlSerializer maps a byte array to base64 text, so the image bytes arrive here already
        /// decoded; null when the element is absent.
        /// </summary>
        public byte[] rawImage;
    }

    [XmlType(Namespace="http://xmap.xserver.ptvag.com")]
    public partial class VisibleSection {
        /// <summary>
        /// Visible area returned with the map, as a BoundingBox.
        /// </summary>
        public BoundingBox boundingBox;
        /// <summary>
        /// Center of the returned section.
        /// </summary>
        public Point center;
        /// <summary>
        /// Scale of the returned section; 0 if the service omits it.
        /// </summary>
        [XmlAttribute] public int scale;
    }

    [XmlType(Namespace="http://xmap.xserver.ptvag.com")]
    public partial class Map {
        /// <summary>
        /// Rendered image, as raw bytes, a url or both.
        /// </summary>
        public Image image;
        /// <summary>
        /// Section the service reports for the rendered image.
        /// </summary>
        public VisibleSection visibleSection;
    }
}
