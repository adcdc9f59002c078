/*
 * Wraps a rest activity together with the daily and weekly rest classification computed for it,
 * and serializes both as an activityRest element. Start, stop, minutes and the crew, ferry,
 * virtual and foreign flags are forwarded from the nested Activity. When Activity is null they
 * fall back to Norm.cDate2000, 0 or false. Separating, reduced daily rest and weekly minutes are
 * computed on read and have empty setters, so they are output-only.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;

namespace dalteza.models.activities
{
  [XmlType("activityRest")]
  public class ActivityRest
  {
    [XmlAttribute("index")]
    public int Index { get; set; } = -1;

    [XmlAttribute("dailyRestMinutes")]
    public int DailyRestMinutes { get; set; } = 0;

    [XmlAttribute("separating")]
    public int Separating
    {
      // A rest of at least 420 minutes counts as separating: 420 gives 1 and 419 gives 0. With no
      // Activity, the comparison against null is false and gives 0.
      get => Activity?.Minutes >= Norm.SeparatingRest ? 1 : 0;
      set { }
    }

    [XmlAttribute("dailyRestType")]
    public string DailyRestType { get; set; } = "";

    /// <summary>
    /// These are the rest type codes treated as reduced daily rest. Matching is exact and
    /// case-sensitive, so the default empty DailyRestType is not reduced.
    /// </summary>
    static readonly List<string> ReducedDailyRestTypes = new List<string>{ "9", "9W", "9WS","9S" }; 

    [XmlAttribute("isDailyRestReduced")]
    public bool IsDailyRestReduced
    {
      get => ReducedDailyRestTypes.Contains(DailyRestType);
      set { }
    }

    [XmlAttribute("isWeeklyRest")]
    public bool IsWeeklyRest { get; set; } = false;

    [XmlAttribute("weeklyRestMinutes")]
    public int WeeklyRestMinutes
    {
      get
      {
        int result = 0;
        // Adds up the parts' minutes: parts of 1440 and 1260 give 2700, and an empty list gives 0.
        foreach (var ar in WeeklyRestParts)
          result += ar.Minutes;

        return result;
      }
      set { }
    }

    [XmlAttribute("compensationAnotherRests")]
    public int CompensationAnotherRests { get; set; }

    [XmlAttribute("compensationForeignRests")]
    public bool CompensationForeignRests { get; set; } = false;

    [XmlElement(ElementName = "activity")]
    public Activity Activity { get; set; }

    [XmlIgnore]
    public int ActivityId => Activity?.Lp ?? 0;

    [XmlIgnore]
    public DateTime Start => Activity?.Start ?? Norm.cDate2000;

    [XmlIgnore]
    public DateTime Stop => Activity?.Stop ?? Norm.cDate2000;

    [XmlIgnore]
    public int Minutes => Activity?.Minutes ?? 0;

    /// <summary>
    /// Only the exact value 1 counts here, although Activity serializes any nonzero value of the
    /// flag.
    /// </summary>
    [XmlIgnore]
    public bool IsCrew => Activity?.IsCrew == 1;

    [XmlIgnore]
    public bool IsFerry => Activity?.IsFerry == 1;

    [XmlIgnore]
    public bool IsVirtual => Activity?.IsVirtual == 1;

    [XmlIgnore]
    public bool IsForeign => Activity?.IsForeign == 1;

    public bool IsDailyRestReducedSpecified => IsDailyRestReduced;

    public bool IsWeeklyRestSpecified => IsWeeklyRest;

    public bool WeeklyRestMinutesSpecified => WeeklyRestMinutes > 0;

    public bool CompensationAnotherRestsSpecified => CompensationAnotherRests > 0;

    public bool CompensationForeignRestsSpecified => CompensationForeignRests;



    [XmlElement(ElementName = "weeklyRestPart", IsNullable = false)]
    public List<ActivityWeeklyRestPart> WeeklyRestParts { get; set; } = new List<ActivityWeeklyRestPart>();
    
    /// <summary>
    /// Weekly rest parts are emitted only for a rest marked as weekly, even if the list holds
    /// entries.
    /// </summary>
    public bool WeeklyRestPartsSpecified => IsWeeklyRest;
  }
}
