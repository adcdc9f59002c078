/*
 * Holds a vehicle route as a list of events, each with its own points. The route is loaded from
 * Route XML, either given directly or fetched as one value from a database function. Every Load
 * overload ends in Load(XmlNode), which clears the route first, so a failed load leaves it empty.
 * Points can then be thinned per event through ReducePoints, which relies on DistanceToSegment, or
 * written to a global temporary table by Save.
 */
using System;
using System.Data;
using System.Xml;
using System.Collections.Generic;
using System.Text;

using FenmeDor;



namespace FenmeDor
{
  public class Route
  {
    private List<RouteEvent> m_Events = new List<RouteEvent>();

    public int count { get { return m_Events.Count; } }

    public int distance { get; set; }

    public DateTime dtStart { get; set; }

    public DateTime dtStop { get; set; }

    public List<RouteEvent> events { get { return m_Events; } }

    public int idRoute { get; set; }

    public int vahicleId { get; set; }

    public int terminalId { get; set; }

    public string terminalNumber { get; set; }
    
    public string terminalType { get; set; }


    #region: isToxxx

    public bool isSend { get; set; }
    public bool isToUpdate { get; set; }
    public bool isToDelete { get; set; }

    #endregion



    #region: Route()
    public Route()
    {
      dtStart = DateTime.MinValue;
      dtStop = DateTime.MinValue;
    }
    #endregion

    #region: Clear()
    /// <summary>
    /// Resets what Load fills; isSend, isToUpdate and isToDelete keep their values.
    /// </summary>
    public virtual void Clear()
    {
      events.Clear();

      idRoute = 0;

      distance = 0;

      dtStart = DateTime.MinValue;
      
      dtStop = DateTime.MinValue;

      vahicleId = 0;

      terminalId = 0;

      terminalNumber = null;

      terminalType = null;
    }
    #endregion

    #region: CreateRouteEvent()
    public virtual RouteEvent CreateRouteEvent()
    {
      return new RouteEvent(this);
    }
    #endregion

    #region: DistanceToSegment()
    public virtual long DistanceToSegment(double ALat, double ALon, double P1Lat, double P1Lon, double P2Lat, double P2Lon)
    {
      return DistanceToSegment(new LaLoDegPoint(ALat, ALon), new LaLoDegPoint(P1Lat, P1Lon), new LaLoDegPoint(P2Lat, P2Lon));
    }
    //-------------------------------------
    public virtual long DistanceToSegment(LaLoDegPoint GeoP, LaLoDegPoint Geo1, LaLoDegPoint Geo2)
    {
      // Built before the try so that any exception rethrown below carries the three input points,
      // to seven decimals, in its message.
      string dbg = new StringBuilder()
        .AppendLine()
        .AppendLine(string.Format("GP({0:F7},{1:F7})", GeoP.Latitude, GeoP.Longitude))
        .AppendLine(string.Format("G1({0:F7},{1:F7})", Geo1.Latitude, Geo1.Longitude))
        .AppendLine(string.Format("G2({0:F7},{1:F7})", Geo2.Latitude, Geo2.Longitude))
        .ToString();

      try
      {
        // -1 marks an empty input point rather than a distance.
        if (GeoP.IsEmpty() || Geo1.IsEmpty() || Geo2.IsEmpty())
          return -1;
      
        if (Geo1.IsEqual(Geo2))
          return GeoP.MetersTo(Geo1);

        // For a segment along one meridian, the foot of the perpendicular has the point's latitude
        // and the segment's longitude, used when InRange accepts that latitude against the
        // endpoints; otherwise the nearer endpoint counts. The next branch does the same along one
        // parallel.
        if (Math.Abs(Geo1.Longitude - Geo2.Longitude) < 1e-6)
        {
          if (GeoP.Latitude.InRange(Geo1.Latitude, Geo2.Latitude))
            return GeoP.MetersTo(GeoP.Latitude, Geo1.Longitude);

          return Math.Min(GeoP.MetersTo(Geo1), GeoP.MetersTo(Geo2));
        }

        if (Math.Abs(Geo1.Latitude - Geo2.Latitude) < 1e-6)
        {
          if (GeoP.Longitude.InRange(Geo1.Longitude, Geo2.Longitude))
            return GeoP.MetersTo(Geo1.Latitude, GeoP.Longitude);

          return Math.Min(GeoP.MetersTo(Geo1), GeoP.MetersTo(Geo2));
        }

        // In plain degree coordinates, A places the projection of P along the line from Geo1 to
        // Geo2 and Coord is that projected point. Coord is used only when it falls inside the box
        // spanned by both endpoints; otherwise the nearer endpoint is used.
        var A = ((GeoP - Geo1) * (Geo2 - Geo1)) / ((Geo1 - Geo2) * (Geo1 - Geo2));
        var Coord = Geo1 + A * (Geo2 - Geo1);

        if (Coord.Longitude.InRange(Geo1.Longitude, Geo2.Longitude) && Coord.Latitude.InRange(Geo1.Latitude, Geo2.Latitude))
          return GeoP.MetersTo(Coord);
      }
      catch (Exception ex)
      {
        throw new Exception(string.Format("[{0}] {1}", dbg, ex.Message), ex);
      }

      long dist1 = GeoP.MetersTo(Geo1);
      long dist2 = GeoP.MetersTo(Geo2);

      return (dist1 < dist2) ? dist1 : dist2;
    }
    #endregion

    #region: Get_SP_GetCorridorXML()
    public virtual string Get_SP_GetCorridorXML()
    {
      return "[iLAN].[GetCorridorXML]";
    }
    #endregion

    #region: Get_SP_GetCorridorByTerminalXML()
    public virtual string Get_SP_GetCorridorByTerminalXML()
    {
      return "[iLAN].[GetCorridorByTerminalXML]";
    }
    #endregion

    #region: GetXML()
    public virtual XmlDocument GetXML(int routePartIndex = -1)
    {
      return null;
    }
    #endregion

    #region: Load()
    public virtual int Load(string routeXml)
    {
      if (routeXml.IsNullOrEmpty())
        return Load((XmlNode)null);

      XmlDocument xmlDoc = new XmlDocument();
      xmlDoc.LoadXml(routeXml);

      return Load(xmlDoc.DocumentElement);
    }
    //-------------------------------------
    public virtual int Load(XmlNode routeXml)
    {
      Clear();

      // Clear has already run, so a null node or a root not named Route returns -1 with an empty
      // route.
      if (routeXml == null || routeXml.Name != "Route")
        return -1;

      // Missing numeric attributes default to 0. The vehicle id comes from the taborId attribute,
      // and terminalId and terminalNumber are not read here.
      idRoute = routeXml.GetAttrValueDef("id", "0").ToInt();
      distance = routeXml.GetAttrValueDef("distance", "0").ToInt();

      dtStart = routeXml.GetAttrValue("dtStart").ToDateTime();
      dtStop = routeXml.GetAttrValue("dtStop").ToDateTime();

      vahicleId = routeXml.GetAttrValueDef("taborId", "0").ToInt();

      terminalType = routeXml.GetAttrValue("termType");

      int pointsCount = 0;
      XmlNodeList eventsXml = routeXml.SelectNodes("Event");
      foreach (XmlNode eventXml in eventsXml)
      {
        RouteEvent routeEvent = CreateRouteEvent();

        int routeEventPointsCount = routeEvent.Load(eventXml);
        // Events that load no points are dropped; the result is the total point count of the kept
        // events.
        if (routeEventPointsCount > 0)
        {
          events.Add(routeEvent);
          pointsCount += routeEventPointsCount;
        }

      }

      return pointsCount;
    }
    //-------------------------------------
    public virtual int Load(CustomDatabase db, int AIdTerm)
    {
      if (db == null || AIdTerm <= 0)
        return -1;

      DataTable dt = null;

      // Example: for terminal 42 this runs select [iLAN].[GetCorridorByTerminalXML](42) as Value,
      // and the first cell of the first row is parsed as Route XML.
      if (!db.ExecSql(@"select {0}({1}) as Value".FormatArgs(Get_SP_GetCorridorByTerminalXML(), AIdTerm), out dt))
        return -1;

      if (dt == null || dt.Rows == null || dt.Rows.Count < 1)
        return -1;

      return Load(dt.Rows[0][0].ToString());
    }
    //-------------------------------------
    public virtual int Load(CustomDatabase db, string ATermType, int AIdRouteToLoad)
    {
      if (db == null || ATermType.IsNullOrEmpty() || AIdRouteToLoad <= 0)
        return -1;

      DataTable dt = null;

      // Single quotes in the terminal type are doubled so it stays one SQL string literal. For
      // route 7 and type A'B the statement is select [iLAN].[GetCorridorXML](7, 'A''B') as Value.
      if (!db.ExecSql(@"select {0}({1}, '{2}') as Value".FormatArgs(Get_SP_GetCorridorXML(), AIdRouteToLoad, ATermType.Replace("'", "''")), out dt))
        return -1;

      if (dt == null || dt.Rows == null || dt.Rows.Count < 1)
        return -1;

      return Load(dt.Rows[0][0].ToString());
    }
    #endregion
    #region: Save()
    public virtual string Save(CustomDatabase db, string ATableName)
    {
      if (db == null)          return null;
      if (ATableName.IsNullOrEmpty()) return null;
      //---------------------------------
      string sql = null;
      //---------------------------------
      string Table = @"[tempdb]..[##RouteTest-{0}]".FormatArgs(ATableName.Replace("]", "]]"));
      //---------------------------------
      var q = db.NewQuery();
      if (q == null) return null;
      try
      {
        // One batch creates the global temporary table [tempdb]..[##RouteTest-name] if missing,
        // with ] doubled in the name, then empties it. It then inserts one row per point of every
        // event, in order.
        sql =
        @"if object_id('{0}') is null".FormatArgs(Table.Replace("'", "''")) + Environment.NewLine +
        @"  create table {0} (".FormatArgs(Table) + Environment.NewLine +
        @"    Lp int primary key," + Environment.NewLine +
        @"    Kind int," + Environment.NewLine +
        @"    Lon float," + Environment.NewLine +
        @"    Lat float" + Environment.NewLine +
        @"  )" + Environment.NewLine +
        @"truncate table {0}".FormatArgs(Table) + Environment.NewLine;
        //---------------------------------

        for (int j = 0; j < count; j++)
        {
          var routeEvent = events[j];

          for (int i = 0; i < routeEvent.count; i++)
          {
            RoutePoint point = routeEvent.points[i];

            // Lp is the point id and the primary key, so two points with the same id make the
            // batch fail and Save return null. A decimal comma becomes a dot so the culture's
            // number format does not break the SQL.
            sql +=
            @"insert into {0} (Lp, Kind, Lon, Lat) values ({1}, {2}, {3}, {4})"
            .FormatArgs(
              Table,
              point.id,
              (int)point.kind,
              point.lon.ToString().Replace(',', '.'),
              point.lat.ToString().Replace(',', '.')
            ) + Environment.NewLine;
            
          }//for (int i = 0; i < routeEvent.count; i++)
        }//for (int j = 0; j < count; j++)
        //---------------------------------
        q.SQL = sql;
        q.ExecuteNonQuery();
      }
      catch { return null; }
      finally { q.Dispose(); }
      // Returns the table name for the caller to query; each early exit and any exception return
      // null instead.
      return Table;
    }
    #endregion

    public int ReducePoints(int AMaxCountForEvent)
    {
      // The local count shadows the property; the loop bound uses this.count, and the sum is the
      // points left over all events.
      int count = 0;

      for (int i = 0; i < this.count; i++)
        count += events[i].ReducePoints(AMaxCountForEvent);

      return count;
    }
  }
}
