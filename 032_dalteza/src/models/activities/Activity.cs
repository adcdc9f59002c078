/*
 * Represents one recorded activity span as an activity XML element. Its start and stop are kept in
 * private fields and written as formatted strings. Its length in minutes is recomputed whenever
 * either end is assigned. The flag attributes are emitted only when nonzero, through their
 * Specified companions.
 */
using System;
using System.Xml.Serialization;

namespace dalteza.models.activities
{
  [XmlType("activity")]
  public class Activity
  {
    /// <summary>
    /// Not written to XML; it starts at -1 until something assigns it.
    /// </summary>
    [XmlIgnore]
    public int ActivityRestIndex { get; set; } = -1;

    private DateTime _start;
    private DateTime _stop;

    [XmlAttribute("lp")]
    public int Lp { get; set; }

    [XmlAttribute("status")]
    public int Status { get; set; }

    [XmlAttribute("start")]
    public string StartToString
    {
      get => Utils.DateToString(_start, true);
      // The empty setter means any start string read back from XML is dropped, so Start keeps its
      // default after deserialization.
      set { }
    }

    [XmlAttribute("stop")]
    public string StopToString
    {
      get => Utils.DateToString(_stop, true);
      set { }
    }

    [XmlAttribute("minutes")]
    public int Minutes { get; set; }

    [XmlIgnore]
    public DateTime Start
    {
      get => _start;
      set
      {
        _start = value;
        // Minutes is recomputed from the current stop and start on every assignment, so it holds
        // the final span only after both ends have been set.
        Minutes = (int)Utils.TotalMinutesUtc(_stop, Start);
      }
    }

    [XmlIgnore]
    public DateTime Stop
    {
      get => _stop;
      set
      {
        _stop = value;
        Minutes = (int)Utils.TotalMinutesUtc(_stop, Start);
      }
    }

    [XmlAttribute("team")]
    public int IsCrew { get; set; }

    /// <summary>
    /// XmlSerializer writes the team attribute only while this companion property is true, so a
    /// zero flag is left out of the output.
    /// </summary>
    public bool IsCrewSpecified => IsCrew != 0;

    [XmlAttribute("ferry")]
    public int IsFerry { get; set; }

    public bool IsFerrySpecified => IsFerry != 0;

    [XmlAttribute("virtual")]
    public int IsVirtual { get; set; } = 0;

    public bool IsVirtualSpecified => IsVirtual != 0;

    [XmlAttribute("foreign")]
    public int IsForeign { get; set; } = 0;

    public bool IsForeignSpecified => IsForeign != 0;
  }
}
