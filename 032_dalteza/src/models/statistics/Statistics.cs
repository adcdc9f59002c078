/*
 * Defines the calculate_data element, which gathers the computed statistics for one driver at one
 * calculation time, and the small start_of_day element. Each section is created empty up front, so
 * callers can fill it in place without null checks. The start-of-week section is re-initialized
 * from CalculateDt on every read, so CalculateDt must be set before that section is read or
 * serialized. Unclaimed compensations are written only when a non-empty list exists.
 */
using dalteza.models.algorithm;
using System;
using System.Linq;
using System.Xml.Serialization;

namespace dalteza.models.statistics
{
  [XmlType("calculate_data")]
  [XmlRoot("calculate_data")]
  public class Statistics
  {
    // atrybuty obiektu 

    [XmlAttribute("driver_id")]
    public string DriverId { get; set; }

    [XmlIgnore]
    public DateTime CalculateDt { get; set; }

    [XmlAttribute("calculate_dt")]
    public string CalculateDtString
    {
      get => Utils.DateToString(CalculateDt, true);
      set { }
    }

    [XmlAttribute("error")]
    public string Error { get; set; }

    /// <summary>
    /// This instance is private and readonly. The public setter ignores assignments, including
    /// those from XmlSerializer, so the section is always derived from CalculateDt.
    /// </summary>
    private readonly StartOfWeek m_startOfWeek = new StartOfWeek();
    [XmlElement("start_of_week")]
    public StartOfWeek StartOfWeek
    {
        get => m_startOfWeek.Init(CalculateDt);
        set { }
    }

    [XmlElement("start_of_day")]
    public StartOfDay StartOfDay { get; set; } = new StartOfDay();

    [XmlElement("last_activity")]
    public LastActivity LastActivity { get; set; } = new LastActivity();

    [XmlElement("last_tacho")]
    public LastTacho LastTacho { get; set; } = new LastTacho();

    [XmlElement("drive_10h")]
    public Drive10h Drive10h { get; set; } = new Drive10h();

    [XmlElement("rest_9h")]
    public Rest9h Rest9h { get; set; } = new Rest9h();

    [XmlElement("work_day")]
    public WorkDay WorkDay { get; set; } = new WorkDay();

    [XmlElement("duty_day")]
    public DutyDay DutyDay { get; set; } = new DutyDay();

    [XmlElement("drive_4h30")]
    public Drive4h30 Drive4h30 { get; set; } = new Drive4h30();

    [XmlElement("drive_day")]
    public DriveDay DriveDay { get; set; } = new DriveDay();

    [XmlElement("drive_one_week")]
    public DriveOneWeek DriveOneWeek { get; set; } = new DriveOneWeek();

    [XmlElement("drive_two_weeks")]
    public DriveTwoWeeks DriveTwoWeeks { get; set; } = new DriveTwoWeeks();

    [XmlElement("daily_rest")]
    public DailyRest DailyRest { get; set; } = new DailyRest();

    /// <summary>
    /// True only when at least one daily rest item exists and the latest is of type D3. The count
    /// check keeps Last() from throwing on an empty list.
    /// </summary>
    [XmlIgnore]
    public bool IsDailyRestRegularFirstPart => 
      DailyRest.Items.Count > 0 && DailyRest.Items.Last().ItemType == RestItemInfoType.D3;
    

    [XmlElement("weekly_rest")]
    public WeeklyRest WeeklyRest { get; set; } = new WeeklyRest();

    [XmlElement("unclaimed_compensation")]
    public UnclaimedCompensations UnclaimedCompensations { get; set; } = new UnclaimedCompensations();

    /// <summary>
    /// Null-conditional access makes a missing object or list count as unspecified, since a null
    /// count compared with 0 is false.
    /// </summary>
    public bool UnclaimedCompensationsSpecified => UnclaimedCompensations?.CompensationLists?.Count > 0;
  }

  [XmlType("start_of_day")]
  public class StartOfDay
  {
    /// <summary>
    /// Not serialized directly; only its formatted string is written, as the dt attribute.
    /// </summary>
    [XmlIgnore]
    public DateTime Dt { get; set; }

    [XmlAttribute("dt")]
    public string DtString
    {
      get => Utils.DateToString(Dt, true);
      set { }
    }
  }
}
