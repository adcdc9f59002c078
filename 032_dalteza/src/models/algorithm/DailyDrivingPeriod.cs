/*
 * Describes one daily driving period for XML output: its span as formatted strings, the minutes
 * driven, and the activities it contains. Whether the extended daily limit was used is derived
 * from DrivingTime rather than stored.
 */
using dalteza.models.activities;
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace dalteza.models.algorithm
{
  [XmlType("dailyDrivingPeriod")]
  public class DailyDrivingPeriod
  {
    [XmlIgnore]
    public DateTime Start { get; set; }

    [XmlAttribute("start")]
    public string StartToString
    {
      get => Utils.DateToString(Start, true);
      set { }
    }

    [XmlIgnore]
    public DateTime Stop { get; set; }

    [XmlAttribute("stop")]
    public string StopToString
    {
      get => Utils.DateToString(Stop, true);
      set { }
    }

    [XmlAttribute("drivingTime")]
    public int DrivingTime { get; set; }

    [XmlAttribute("current")]
    public int Current { get; set; }

    /// <summary>
    /// Current is written only when nonzero.
    /// </summary>
    public bool CurrentSpecified => Current != 0;

    [XmlAttribute("drivingTimeExtended")]
    public int DrivingTimeExtended
    {
      // Driving above 540 minutes marks the period extended: 541 gives 1 and 540 gives 0.
      get => DrivingTime > Norm.LimitDriveOneDay ? 1 : 0;
      set { }
    }

    public bool DrivingTimeExtendedSpecified => DrivingTimeExtended != 0;

    [XmlElement("activity")]
    public List<Activity> Activities { get; set; } = new List<Activity>();
  }
}
