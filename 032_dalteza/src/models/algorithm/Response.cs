/*
 * Defines the top-level response element and a compensation record. Response carries a fixed
 * engine label, long attributes named after processing stages, and the computed Statistics, which
 * starts as an empty instance. Compensation describes a rest owed for an activity, with its stop
 * and deadline written as formatted strings. It reports itself unclaimed until a positive claiming
 * activity id is set.
 */
using System;
using System.Xml.Serialization;

namespace dalteza.models.algorithm
{
  [XmlType("response")]
  public class Response
  {
    [XmlAttribute("engine")]
    public string _engine { get => "TachoStatLib.v4.0.c#"; set { } }

    [XmlAttribute("readXML")]
    public long
      _timeReadXML
    { get; set; }

    [XmlAttribute("dailyRests")]
    public long
      _timeCreateDailyRestList
    { get; set; }

    [XmlAttribute("weeklyRestSolutions")]
    public long
      _timeCreateWeeklyRestSolutionList
    { get; set; }

    [XmlAttribute("dailyDrivingPeriods")]
    public long
      _timeCreateDailyDrivingPeriodList
    { get; set; }

    [XmlAttribute("response")]
    public long
      _timeCreateResponse
    { get; set; }

    [XmlElement("calculate_data")]
    public statistics.Statistics CalculateData { get; set; } = new statistics.Statistics();
  }

  public class Compensation
  {
    [XmlAttribute("activityId")]
    public int ActivityId { get; set; }

    [XmlAttribute("RestType")]
    public string RestType { get; set; }

    [XmlAttribute("restStop")]
    public string RestStopToString
    {
      get => Utils.DateToString(RestStop, true);
      set { }
    }

    [XmlIgnore]
    public DateTime RestStop { get; set; }

    [XmlAttribute("minutes")]
    public int Minutes { get; set; }

    [XmlAttribute("deadline")]
    public string DeadlineToString
    {
      get => Utils.DateToString(Deadline, true);
      set { }
    }

    [XmlIgnore]
    public DateTime Deadline { get; set; }

    /// <summary>
    /// This is always false, so claimedByActivityId is never written and only the derived unclaimed
    /// flag appears.
    /// </summary>
    public bool ClaimedByActivityIdSpecified => false;
    
    [XmlAttribute("claimedByActivityId")]
    public int ClaimedByActivityId { get; set; } = -1;

    [XmlAttribute("unclaimed")]
    public int Unclaimed
    {
      // Ids of 0 or below count as unclaimed, including the default -1: -1 gives 1 and 5 gives 0.
      get => ClaimedByActivityId <= 0 ? 1 : 0;
      set { }
    }

  }
}
