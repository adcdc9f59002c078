/*
 * Holds the daily rest figures for statistics output: minutes used, the required minimum and the
 * remainder, the last and next rest times, and the recorded rest items. Min defaults to the
 * regular 660-minute daily rest.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace dalteza.models.statistics
{
  [XmlType("daily_rest")]
  public class DailyRest : IMinUsedLeft
  {
    [XmlAttribute("used")]
    public int Used { get; set; } = 0;

    [XmlAttribute("left")]
    public int Left
    {
      // The remainder is clamped at zero: with Min 660 and Used 540 it is 120, and with Used 700
      // it is 0.
      get => (Min - Used) <= 0 ? 0 : (Min - Used);
      set { }
    }
    /// <summary>
    /// Both left and min are omitted when Min is zero or negative.
    /// </summary>
    public bool LeftSpecified => Min > 0;

    [XmlAttribute("min")]
    public int Min { get; set; } = Norm.DailyRestRegular;
    public bool MinSpecified => Min > 0;

    [XmlIgnore]
    public DateTime Last { get; set; }

    [XmlElement("last")]
    public List<RestItemInfo> LastItems { get; set; } = new List<RestItemInfo>();

    [XmlAttribute("last")]
    public string LastString
    {
      get => Utils.DateToString(Last, true);
      set { }
    }

    [XmlIgnore]
    public DateTime Next { get; set; }

    [XmlAttribute("next")]
    public string NextString
    {
      get => Utils.DateToString(Next, true);
      set { }
    }

    [XmlElement("item")]
    public List<RestItemInfo> Items { get; set; } = new List<RestItemInfo>(); //spoczynki w zakresie od poprzedniego tygodniowego spoczynku

    [XmlAttribute("is3h")]
    public int Is3h { get; set; } = 0;

    /// <summary>
    /// Only the exact value 1 causes is3h to be written.
    /// </summary>
    public bool Is3hSpecified => Is3h == 1;

    [XmlAttribute("team")]
    public int IsCrew { get; set; } = 0;

    public bool IsCrewSpecified => IsCrew == 1;
  }
}
