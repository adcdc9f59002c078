/*
 * Extends the shared route model with a box identifier and turns the route's events into a Passage
 * XML document. Events are created as GalvedexRouteEvent through CreateRouteEvent, which lets
 * GetXML cast their points to GalvedexRoutePoint, and the corridor stored procedure names come
 * from Ini.
 */
using System;
using System.Xml;
using FenmeDor;

namespace Galvedex
{
  public class GalvedexRoute : Route
  {
    /// <summary>
    /// Written into the idBox attribute of every generated passage.
    /// </summary>
    public string boxId;

    public GalvedexRoute() { }

    public override RouteEvent CreateRouteEvent()
    {
      return new GalvedexRouteEvent(this);
    }

    public override string Get_SP_GetCorridorXML()
    {
      return Ini.spCorridorXml;
    }

    public override string Get_SP_GetCorridorByTerminalXML()
    {
      return Ini.spCorridorByTerminalXml;
    }

    /// <summary>
    /// A negative routePartIndex exports every event from the first onward; a non-negative one
    /// exports only the event at that index, because the loop breaks after its first pass.
    /// </summary>
    public override XmlDocument GetXML(int routePartIndex = -1)
    {
      // Returns null for a route with no events, and also, further down, when no passage element
      // was written.
      if (events.Count < 1) { return null; }

      bool bRevalute = (routePartIndex < 0);
      if (bRevalute) { routePartIndex = 0; }

      int ordinal = 0;

      var xml = new XmlDocument();
      xml.LoadXml("<?xml version=\"1.0\" encoding=\"windows-1250\" ?><Passage />");

      // Ordinals run on across events starting at 1. For example, with events of 3, 1 and 2 points
      // and index -1, the first event gives 1 to 3, the second is skipped and the third gives 4
      // and 5.
      for (int jj = routePartIndex; jj < events.Count; jj++)
      {
        GalvedexRouteEvent evt = (GalvedexRouteEvent)(events[jj]);

        // Events with only one point (or none) add nothing.
        if (evt.count > 1)
        {
          for (int ii = 0; ii < evt.count; ii++)
          {
            ordinal++;

            GalvedexRoutePoint rp = (GalvedexRoutePoint)(evt.points[ii]);

            // type is 0 for any point that is not a via point, 1 for a via point that has an event
            // id, and 2 for a via point without one.
            xml.DocumentElement.AppendChild
              (xml.CreateElement("Passage")
              .SetAttrValue("ordinal", ordinal)
              .SetAttrValue("type", (rp.kind != RoutePointKind.VIA_POINT) ? 0 : (rp.galvedexEventId.IsNullOrEmpty()) ? 2 : 1)
              .SetAttrValue("positionLatitude", rp.lat.ToStdString())
              .SetAttrValue("positionLongitude", rp.lon.ToStdString())
              .SetAttrValue("idBox", boxId)
              .SetAttrValue("idErrand", rp.galvedexErrandId)
              .SetAttrValue("idEvent", rp.galvedexEventId)
              );
          }
        }

        if (!bRevalute) { break; }
      }

      // Covers the case where every exported event had one point or fewer.
      if (ordinal <= 0) { return null; }

      return xml;
    }
  }
}
