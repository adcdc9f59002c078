/*
 * Holds one route point read from a Point element, plus the internal lock flag and factor that
 * RouteEvent sets while thinning points. A point counts as locked when that flag is set or its
 * kind is VIA_POINT, so via points are never removal candidates.
 */
using System.Xml;
using FenmeDor;



namespace FenmeDor
{
  public class  RoutePoint
  {
    private RouteEvent m_Event;

    private string m_Description = null;

    private int m_Direction = 0;
    private int m_Id = 0;

    private int m_idObj = 0;
    private int m_idRec = 0;

    private RoutePointKind m_Kind = RoutePointKind.UNKNOWN;

    /// <summary>
    /// Distance to the current chord as written by RouteEvent; locked span ends get -1.
    /// </summary>
    internal double m_Factor = 0;
    
    private double m_Lat = 0;
    private double m_Lon = 0;
    private int m_Lp = 0;

    private int m_RouteEventId = 0;

    internal bool m_Lock = false;

    public RouteEvent baseEvent { get { return m_Event; } }

    public string description { get { return m_Description; } }
    
    public int direction { get { return m_Direction; } }

    public int id { get { return m_Id; } }

    public int idObj { get { return m_idObj;  } }

    public int idRec { get { return m_idRec; } }

    public bool isLock { get { return m_Lock || m_Kind == RoutePointKind.VIA_POINT; } }

    public RoutePointKind kind { get { return m_Kind; } }

    public double lat { get { return m_Lat; } }

    public double lon { get { return m_Lon; } }

    public int lp { get { return m_Lp; } }

    public int routeEventId { get { return m_RouteEventId; } }



    public RoutePoint(RouteEvent AEvent = null) { m_Event = AEvent; }
    
    public LaLoDegPoint Geo()
    {
      return new LaLoDegPoint(m_Lat, m_Lon);
    }

    public virtual bool Load(XmlNode pointXml)
    {
      if (pointXml == null || pointXml.Name != "Point")
        return false;


      // Each numeric attribute defaults to 0; idObj is read from objType and idRec from objId.
      m_Id = pointXml.GetAttrValueDef("routePoiId", "0").ToInt();
      m_Lp = pointXml.GetAttrValueDef("lp", "0").ToInt();
            
      m_Kind = (RoutePointKind)pointXml.GetAttrValueDef("kind", "0").ToInt();
      m_Direction = pointXml.GetAttrValueDef("direction", "0").ToInt();

      m_Lat = pointXml.GetAttrValueDef("lat", "0").ToDouble();
      m_Lon = pointXml.GetAttrValueDef("lon", "0").ToDouble();

      m_RouteEventId = pointXml.GetAttrValueDef("routeEventId", "0").ToInt();
      
      m_idObj = pointXml.GetAttrValueDef("objType", "0").ToInt();
      m_idRec = pointXml.GetAttrValueDef("objId", "0").ToInt();

      m_Description = pointXml.GetAttrValue("place");

      // Any Point element loads, whatever attributes it lacks; only a null or differently named
      // node returns false.
      return true;
    }
  }
}
