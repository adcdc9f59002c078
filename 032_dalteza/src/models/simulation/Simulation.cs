/*
 * Holds the state of a simulation run as an XML-serializable object rooted at "simulation":
 * options, driver statistics, tasks, and an error and timing result. The internal task field marks
 * one task as the current one, and most ignored properties are views onto it. Their getters return
 * a default (zero, null or an empty DateTime) when no task is set, and their setters then do
 * nothing. The Specified properties use the XmlSerializer convention, so an empty error, driver
 * list or task list is left out of the output.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using dalteza.models.statistics;

namespace dalteza.models.simulation
{
  [XmlRoot("simulation"), XmlType("simulation")]
  public class Simulation
  {
    private static readonly string m_version = "3.0";

    internal class _opt
    {
      internal bool useRest24h = false;
      internal bool useRest9h = false;
      internal bool useDrive10h = false;
    }

    [XmlIgnore]
    internal SimulationTask task = null;

    [XmlAttribute("version")]
    public string Version{
      // The setter discards incoming values, so deserialization never changes the version and
      // output always carries "3.0".
      get{ return m_version; }
      set{ } }

    [XmlAttribute("error")]
    public string Error { get; set; } = null;

    [XmlAttribute("calc_time")]
    public long CalculationTime { get; set; } = 0;

    [XmlElement("options")]
    public SimulationOptions Options { get; set; } = new SimulationOptions();

    [XmlArray("drivers")]
    public List<Statistics> Drivers { get; set; } = new List<Statistics>();

    [XmlElement("task")]
    public List<SimulationTask> Tasks { get; set; } = new List<SimulationTask>();

    [XmlIgnore]
    public bool IsTeam { get{ return Driver1 != null && Driver2 != null; } }

    [XmlIgnore]
    public DateTime DtStart { get{ return task?.Drivers?.Count > 0 ? task.Drivers[0].CalculateDt : new DateTime(); } }

    [XmlIgnore]
    public DateTime DtTask { get{ return task != null ? task.Dt : new DateTime(); } }

    [XmlIgnore]
    public double DriveDistance { get{ return task?.Distance ?? 0; } set{ if (task != null) { task.Distance = value; } } }

    [XmlIgnore]
    public int DriveTime { get{ return task?.DriveTime ?? 0; } set{ if (task != null) { task.DriveTime = value; } } }

    [XmlIgnore]
    public int TaskTime { get{ return task?.Duration ?? 0; } set{ if (task != null) { task.Duration = value; } } }

    [XmlIgnore]
    public string TaskError { get{ return !string.IsNullOrWhiteSpace(task?.Error) ? task?.Error : null; } set{ if (task != null) { task.Error = value; } } }

    [XmlIgnore]
    public Statistics Driver1 { get{ return Drivers.Count > 0 ? Drivers[0] : null; } }

    [XmlIgnore]
    public Statistics Driver2 { get{ return Drivers.Count > 1 ? Drivers[1] : null; } }

    [XmlIgnore]
    public List<SimulationItem> Output { get{ return task?.Items; } }

    [XmlIgnore]
    public List<Statistics> NextDrivers { get{ return task?.Drivers; } }

    /// <summary>
    /// Not serialized; starts at 0.
    /// </summary>
    [XmlIgnore]
    public int LastSolutionId { get; set; } = 0;

    [XmlIgnore]
    public List<SimulationSolution> SolutionParents { get{ return task?.SolutionParents; } }

    [XmlIgnore]
    public List<SimulationSolution> Solutions { get{ return task?.Solutions; } }

    public bool ErrorSpecified { get{ return !string.IsNullOrWhiteSpace(Error); } }

    public bool DriversSpecified { get{ return Drivers.Count > 0; } }

    public bool TasksSpecified { get{ return Tasks.Count > 0; } }
  }
}
