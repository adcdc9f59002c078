/*
 * Holds one route event loaded from an Event element, with its ordered points, and thins those
 * points to a limit. PrepareToReducePoints locks the ends of a span and splits it recursively at
 * the point farthest from the chord. After that, only the middles of two-step spans stay unlocked,
 * each with its distance as m_Factor. ReducePoints removes unlocked points smallest distance first
 * and repeats passes until the limit is met. Reduction needs the owning route, since distances
 * come from its DistanceToSegment.
 */
using System;
using System.Xml;
using System.Collections.Generic;


namespace FenmeDor
{
  public class RouteEvent
  {
    private Route m_Route;

    private string m_Description = null;
    private string m_EventId = null;
    private string m_EventType = null;
    
    private int m_Id = 0;
    private int m_IdMaster = 0;
    private int m_IdObj = 0;
    private int m_IdRec = 0;
    private int m_IdRoutePoi0 = 0;
    private int m_IdRoutePoi1 = 0;
  
    private int m_Lp = 0;

    private List<RoutePoint> m_Points = new List<RoutePoint>();
    private DateTime m_DT = DateTime.MinValue;


    public Route baseRoute { get { return m_Route; } }
    
    public int count { get { return m_Points.Count; } }

    public string description { get { return m_Description; } }
    
    public DateTime dt { get { return m_DT; } }

    public string eventId { get { return m_EventId; } }

    public string eventType { get { return m_EventType; } }

    public int id { get { return m_Id; } }

    public int idMaster { get { return m_IdMaster; } }

    public int idObj { get { return m_IdObj; } }
    

    public int idRec { get { return m_IdRec; } }

    public int idRoutePoi0 { get { return m_IdRoutePoi0; } }

    public int idRoutePoi1 { get { return m_IdRoutePoi1; } }

    public int lp { get { return m_Lp; } }

    public List<RoutePoint> points { get { return m_Points; } }



    public RouteEvent(Route ARoute = null) 
    {
      m_Route = ARoute; 
    }

    private void PrepareToReducePoints(int AStartIndex, int AStopIndex, bool AFindLockPoints = false) 
    {
      var StartRoutePoint = points[AStartIndex];
      StartRoutePoint.m_Lock = true;
      StartRoutePoint.m_Factor = -1D;

      var StopRoutePoint = points[AStopIndex];
      StopRoutePoint.m_Lock = true;
      StopRoutePoint.m_Factor = -1D;
      
      
      // A one-step span has no interior point; a two-step span leaves its middle point unlocked,
      // with its distance to the chord as its removal factor.
      if ((AStopIndex - AStartIndex) <= 1)
        //только начало/конец
        return;

      else if ((AStopIndex - AStartIndex) == 2)
      {
        //добавить еще одну точку имя свой фактор
        RoutePoint Point1 = points[AStartIndex + 1];
        Point1.m_Lock = false;
        // isLock stays true for a VIA_POINT after m_Lock is cleared, so a via point gets factor
        // -1.
        Point1.m_Factor = (Point1.isLock) ? -1 : baseRoute.DistanceToSegment(Point1.Geo(), StartRoutePoint.Geo(), StopRoutePoint.Geo());
      }
      else
      {
        //сначала ищу заблокированные
        string lockPointsList = AStartIndex.ToString();
        int lockPointsCount = 0;

        // Only the first call from ReducePoints searches for locked points. Example: start 0, stop
        // 9 and point 4 locked give the list "0,4,9", walked pairwise into calls for 0..4 and 4..9
        // without the search.
        if (AFindLockPoints)
        {
          for (int i = AStartIndex + 1; i < AStopIndex; i++) 
          {
            if (points[i].isLock)
            {
              lockPointsCount++;
              lockPointsList += ",{0}".FormatArgs(i);
            }
          }//for (int i = AStartIndex + 1; i < AStopIndex; i++) 
        }
        lockPointsList += ",{0}".FormatArgs(AStopIndex);

        if (lockPointsCount > 0)
        {
          //если найдены заблокированные - обработаю выделив их в подмассивы
          int commaIndex = lockPointsList.IndexOf(',');
          int nextIndex = lockPointsList.Substring(0, commaIndex).ToInt();
          lockPointsList = lockPointsList.Substring(commaIndex + 1);

          while (!lockPointsList.IsNullOrEmpty())
          {
            int prevIndex = nextIndex;

            
            commaIndex = lockPointsList.IndexOf(',');
            // The last index has no comma after it, so the whole remaining text is taken.
            if (commaIndex < 1)
              commaIndex = lockPointsList.Length;

            nextIndex = lockPointsList.Substring(0, commaIndex).ToInt();
            
            commaIndex++;
            if (commaIndex > (lockPointsList.Length - 1))
              lockPointsList = null;
            else
              lockPointsList = lockPointsList.Substring(commaIndex);
            

            PrepareToReducePoints(prevIndex, nextIndex);
          }
        }
        else
        {
          //если нужно просто определить расстояние
          int maxFactorIndex = -1;

          for (int i = AStartIndex + 1; i < AStopIndex; i++)
          {            
            RoutePoint Event = points[i];

            Event.m_Lock = false;
            Event.m_Factor = baseRoute.DistanceToSegment(Event.Geo(), StartRoutePoint.Geo(), StopRoutePoint.Geo());

            // Strict > keeps the first of equal maxima.
            if (maxFactorIndex < 0 || Event.m_Factor > points[maxFactorIndex].m_Factor)
              maxFactorIndex = i;            
          }

          if (AStartIndex < maxFactorIndex || maxFactorIndex < AStopIndex)
          {
            // The farthest point becomes an end of both halves and is locked by them; recursion
            // stops at spans of two steps or fewer.
            PrepareToReducePoints(AStartIndex, maxFactorIndex);
            PrepareToReducePoints(maxFactorIndex, AStopIndex);
          }
        }
      }//(AStopIndex - AStartIndex) == 2
    }


    public virtual RoutePoint CreateRoutePoint()
    {
      return new RoutePoint(this);
    }
    
    public virtual int Load(XmlNode eventXml)
    { 
      // Points are cleared first, so a null or non-Event node yields 0 and an empty list.
      points.Clear();

      if (eventXml == null || eventXml.Name != "Event")
        return 0;

      m_DT = eventXml.GetAttrValue("dt").ToDateTime();
      m_EventId = eventXml.GetAttrValue("eventId");
      m_EventType = eventXml.GetAttrValue("type");
      
      m_Id = eventXml.GetAttrValueDef("routeEventId", "0").ToInt();
      m_Lp = eventXml.GetAttrValueDef("lp", "0").ToInt();
      m_IdMaster = eventXml.GetAttrValueDef("masterId", "0").ToInt();
      m_IdObj = eventXml.GetAttrValueDef("idObj", "0").ToInt();
      m_IdRec = eventXml.GetAttrValueDef("idRec", "0").ToInt();

      m_IdRoutePoi0 = eventXml.GetAttrValueDef("poiId0", "0").ToInt();
      m_IdRoutePoi1 = eventXml.GetAttrValueDef("poiId1", "0").ToInt();
            
      m_Description = eventXml.GetAttrValue("place");
      

      XmlNodeList pointsXml = eventXml.SelectNodes("Point");
      foreach (XmlNode pointXml in pointsXml)
      {
        RoutePoint point = CreateRoutePoint();
        // Only points whose Load succeeds are kept; the returned count is what Route.Load sums.
        if (point.Load(pointXml))
          points.Add(point);
      }
      return points.Count;
    }

    public virtual int ReducePoints(int AMaxCount)
    {
      int count = this.count;

      // Nothing is removed for two or fewer points, a count already within the limit, or a limit
      // of two or less, since the first and last point always stay.
      if (count <= 2 || count <= AMaxCount || AMaxCount <= 2)
        return count;

      List<RoutePoint> points2Del = new List<RoutePoint>();
      try
      {
        bool find = true;

        while (this.count > AMaxCount)
        {
          PrepareToReducePoints(0, this.count - 1, find);
          find = false;

          // Candidates exclude the first and last point and every locked point, including via
          // points.
          for (int i = 1; i <= this.count - 2; i++)
          {
            var Geo = points[i];
            if (Geo.isLock)
              continue;
            points2Del.Add(Geo);
          }

          // If every interior point is locked, no progress is possible and the loop stops above
          // the limit.
          if (points2Del.Count <= 0)
            break;

          // Candidates closest to their segment are removed first.
          points2Del.Sort((a, b) => a.m_Factor.CompareTo(b.m_Factor));

          // Example: 10 points, limit 7 and candidates with factors 3, 1, 8, 5: the points with
          // factors 1, 3 and 5 go, leaving 7.
          while (this.count > AMaxCount && points2Del.Count > 0)
          {
            var geoSmall = points2Del[0];
            // Points are matched by reference, so only the candidate itself is removed.
            var Geo = points.Find(item => ReferenceEquals(item, geoSmall));
            if (Geo != null)
              m_Points.Remove(Geo);

            points2Del.RemoveAt(0);
          }
        }//while (this.count > AMaxCount)
      }
      finally
      {
        points2Del.Clear();
      }

      return this.count; 
    }
  }
}
