/*
 * Runs tachograph statistics processing for a list of drivers in parallel, marking each driver as
 * OK or failed and optionally saving and logging each one. The parallelism limit comes from the
 * caller or from ParallelProcessorCount. Each driver's work records a step name and start time, so
 * a failure message can say where it failed and how long that step had run. The save and log
 * callbacks are invoked from worker threads, so they may run concurrently.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading.Tasks;

namespace TachoStatLib
{
  public static class Extensions
  {
    /// <summary>
    /// Starts at 1, so the default parallelism is 1 until something sets this to zero or less.
    /// </summary>
    private static int m_ParallelProcessorCount = 1;
    private static int ParallelProcessorCount
    {
      get
      {
        // Recomputed only when the stored value is zero or negative: half the processor count with
        // a floor of 4, e.g. 16 cores give 8 and 6 cores give 3, raised to 4.
        if (m_ParallelProcessorCount <= 0)
        {
          m_ParallelProcessorCount = Environment.ProcessorCount / 2;
          if (m_ParallelProcessorCount < 4)
          {
            m_ParallelProcessorCount = 4;
          }
        }
        return (m_ParallelProcessorCount);
      }
      set
      {
        m_ParallelProcessorCount = value;
      }
    }

    public static void TachoStat_Calculate(this List<DriverInfo> drivers, Action<DriverInfo> onSaveToDatabase = null, Action<EventLogEntryType, string> onAddToLog = null, int _MaxDegreeOfParallelism = -1)
    {
      // Zero or a negative value means use ParallelProcessorCount.
      if (_MaxDegreeOfParallelism <= 0)
      {
        _MaxDegreeOfParallelism = ParallelProcessorCount;
      }
      Parallel.ForEach(drivers, new ParallelOptions{ MaxDegreeOfParallelism = _MaxDegreeOfParallelism }, (driver, i, j) =>
      {
        string step = "init";
        DateTime stepTime = DateTime.UtcNow;
        try
        {
          step = "load";
          stepTime = DateTime.UtcNow;
          // A driver with no TachoData, or with TachoData but no TachoStat, is left with its isOK
          // and error unchanged.
          if (!String.IsNullOrEmpty(driver.TachoData))
          {
            step = "calculate";
            stepTime = DateTime.UtcNow;
            if (!String.IsNullOrEmpty(driver.TachoStat))
            {
              if (onSaveToDatabase == null)
              {
                driver.isOK = String.IsNullOrEmpty(driver.error);
              }
              else
              {
                step = "save";
                stepTime = DateTime.UtcNow;
                onSaveToDatabase(driver);
                driver.isOK = true;
              }
            }
          }
        }
        catch (Exception err)
        {
          driver.isOK = false;
          // Builds text such as "[save(12.5)] message", with the failing step and the milliseconds
          // since that step began.
          driver.error = String.Format("[{0}({1})] {2}", step, (DateTime.UtcNow - stepTime).TotalMilliseconds, err.Message);
        }
        if (onAddToLog != null)
        {
          // Here j is the item's index in the loop, and a driver with isOK set is logged as
          // Information.
          onAddToLog(driver.isOK ? EventLogEntryType.Information : EventLogEntryType.FailureAudit, String.Format("{0} (driver.id={1}), (iter={2})", driver.error, driver.id, j));
        }
      });
    }
  }
}
