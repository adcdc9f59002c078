/*
 * Adds errand and event identifiers to a route point; they are read from the point's XML after the
 * base data loads, and GalvedexRoute.GetXML uses them as idErrand and idEvent and to pick the
 * passage type.
 */
using System.Xml;
using FenmeDor;

namespace Galvedex
{
  public class GalvedexRoutePoint : RoutePoint
  {
    public string galvedexErrandId { get; set; }
    public string galvedexEventId { get; set; }

    public GalvedexRoutePoint(RouteEvent AEvent = null) : base(AEvent) 
    {
      this.galvedexErrandId = null;
      this.galvedexEventId = null;
    }

    public override bool Load(XmlNode pointXml)
    {
      if (base.Load(pointXml))
      {
        galvedexErrandId = pointXml.GetAttrValue("GalvedexErrandId", -1);
        galvedexEventId = pointXml.GetAttrValue("GalvedexEventId", -1);

        return true;
      }
      else
      {
        // A failed base load also clears both ids, so no values from an earlier load remain.
        galvedexErrandId = null;
        galvedexEventId = null;

        return false;
      }
    }
  }
}
