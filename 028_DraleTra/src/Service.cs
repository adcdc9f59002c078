/*
 * Windows service that does periodic work driven by a System.Threading.Timer. OnStart loads
 * galvedex.settings.ini from Service.path and arms the timer with Ini.refreshTime; if no timer
 * gets created, the service stops itself. Each tick halts the timer and rereads the settings. It
 * then connects to Database and walks its list of systems, building a new Webservice from each
 * system's url, user and password and running ServiceMetods.DoServiceWorkSequence on it. Finally
 * it disconnects and re-arms the timer. The timer field is shared by OnStart, OnStop and the tick,
 * and DBErrorText carries the last connection error from one tick to the next. Messages go to the
 * Windows event log and to daily text files.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.ServiceProcess;
using System.Threading;
using Galvedex;


namespace DraleTra
{
    public class Service : ServiceBase
    {
        /// <summary>
        /// Set by Program.Main to the exe's folder ending in a backslash; the settings file and the
        /// logs folder are built from it.
        /// </summary>
        public static string path = string.Empty;
        /// <summary>
        /// Also used by Program for install, uninstall and stop, so changing it breaks finding an
        /// already installed service.
        /// </summary>
        public static string serviceName = "FenmeDor Galvedex";
        private System.Threading.Timer timer = null;
        /// <summary>
        /// Last database connection error text, kept between ticks so the same failure is logged
        /// only once.
        /// </summary>
        private string DBErrorText;
        private System.ComponentModel.IContainer components = null;
        private System.Diagnostics.EventLog eventLog;

        public Service()
        {
            InitializeComponent();
            this.ServiceName = serviceName;
            // These names must match the event source that Program creates during -install.
            eventLog.Source = "Service.Galvedex";
            eventLog.Log = "Galvedex.FenmeDor";
        }

        #region service events

        protected override void OnStart(string[] args) // Start Service
        {
            WriteEntry("-----------------------------------------------------------", EventLogEntryType.Information);
            WriteEntry("Uruchamianie serwisu ... ", EventLogEntryType.Information);
            string iniFile = path + "galvedex.settings.ini";
            try
            {
                // A missing settings file leaves timer null, so the finally block stops the
                // service.
                if (!Galvedex.Ini.ReadIni(iniFile))
                {
                    WriteEntry(String.Format("Brak pliku konfiguracyjnego {0}", iniFile), EventLogEntryType.Information);
                    return;
                }
                // refreshTime is both the first delay and the period, in milliseconds for this
                // Timer constructor.
                timer = new System.Threading.Timer(timer_Elapsed, null, Galvedex.Ini.refreshTime, Galvedex.Ini.refreshTime);
                WriteEntry("Uruchomiono serwis.", EventLogEntryType.Information);

            }
            catch (Exception e)
            {
                WriteEntry(String.Format("Błąd podczas odczytu pliku konfiguracyjnego {0}  err: {1}", iniFile, e.Message), EventLogEntryType.Error);
            }
            finally
            {
                // Any failure above, whether a missing file or an exception, ends with the service
                // stopping instead of running idle.
                if (timer == null)
                {
                    Stop();
                }
            }
        }

        protected override void OnStop()
        {
            WriteEntry("Zatrzymano serwis.", EventLogEntryType.SuccessAudit);
            if (timer != null)
            {
                // Timer is set to Infinite so no further ticks are scheduled, then disposed and
                // nulled; the tick checks for null before re-arming.
                timer.Change(Timeout.Infinite, Timeout.Infinite);
                timer.Dispose();
                timer = null;
            }
        }

        /// <summary>
        /// Forwards log messages raised by ServiceMetods to this service's WriteEntry.
        /// </summary>
        private void OnWriteEntry(object sender, ServiceMetodsWriteEntryEventArgs data)
        {
            if (data != null)
            {
                WriteEntry(data.messageText, data.entryType);
            }
        }

        private void RestClientBeforeRequest(object sender, GalvedexRestClientRequestEventArgs data)
        {
            if (data != null)
            {
                WriteEntry(String.Format("{0}: {1} (IfModifiedSince: {2})", data.Method, data.Url, data.Request.IfModifiedSince), EventLogEntryType.Information);
            }
        }

        /// <summary>
        /// Timer callback that runs one full pass over all systems listed in the database.
        /// </summary>
        private void timer_Elapsed(object state) // Timer Service
        {
            // Stops the timer while the pass runs so a slow pass cannot overlap the next tick; the
            // outer finally re-arms it.
            timer.Change(Timeout.Infinite, Timeout.Infinite);
            // Fallback period of 60 s, used when the settings cannot be reread or an exception
            // comes before refreshTime is read.
            int checkPeriod = 60000;

            try
            {
                // Passing null rereads the settings; the failure message names Ini.IniFileName.
                if (!Galvedex.Ini.ReadIni(null))
                {
                    WriteEntry(String.Format("Brak pliku konfiguracyjnego {0}", Galvedex.Ini.IniFileName), EventLogEntryType.Information);
                    // Cleared so a database error that comes back after the settings return is
                    // logged again.
                    DBErrorText = null;
                    return;
                }
                checkPeriod = Galvedex.Ini.refreshTime;

                ServiceMetods service = new ServiceMetods();
                service.OnWriteEntry += OnWriteEntry;

                service.db = new Database();
                if (!service.db.Connect())
                {
                    String otext = String.Format("Połączenie z bazą danych - {0}", service.db.errorText);
                    // Example: the same connection error on three ticks in a row is logged once; a
                    // different message, or the same one after a successful connect, is logged
                    // again.
                    if (String.IsNullOrEmpty(DBErrorText) || DBErrorText != otext)
                    {
                        WriteEntry(otext, EventLogEntryType.Error);
                    }
                    DBErrorText = otext;
                    return;
                }
                else
                {
                    DBErrorText = null;
                }
                try
                {
                    // POBRANIE DANYCH LOGOWAŃ!!!
                    if (service.db.GetSystemList() == null)
                    {
                        WriteEntry(service.db.errorText, EventLogEntryType.Error);
                        return;
                    }
                    // GetSystemList already selects the first system, so loginParams is read
                    // before SelectNextSystem moves to the next one.
                    do
                    {
                        service.sys = service.db.loginParams;
                        // Each system gets its own Webservice, so no connection settings carry
                        // over from the previous system.
                        service.webservice = new Webservice();
                        service.webservice.Init(service.sys.url, service.sys.user, service.sys.pass);
                        WriteEntry(String.Format("[timer_Elapsed] --- NextLoop(sys:{0} cust:{1}) ---",
                            service.sys.id,
                            service.sys.customer
                            )
                            , EventLogEntryType.Information);
                        service.DoServiceWorkSequence();
                    }
                    while (service.db.SelectNextSystem());
                }
                catch (Exception e)
                {
                    // An exception in one system ends the whole pass, and the remaining systems
                    // wait for the next tick.
                    WriteEntry(e.Message, EventLogEntryType.Error);
                    return;
                }
                finally
                {
                    // Runs whenever the connect succeeded, including after an early return or an
                    // exception.
                    if (!service.db.Disconnect())
                    {
                        WriteEntry(String.Format("Rozłączenie z bazą danych - {0}", service.db.errorText), EventLogEntryType.Error);
                    }
                }
            }
            finally
            {
                // OnStop may have disposed the timer while this tick was running.
                try
                {
                    timer?.Change(checkPeriod, checkPeriod);
                }
                catch (ObjectDisposedException)
                {
                }
            }
        }

        #endregion // service events

        #region metody pomocnicze

        /// <summary>
        /// Writes to the event log first, then appends to logs\yyyyMMdd_Galvedex.log under path,
        /// creating the folder if needed. Error entries also go to yyyyMMdd_GalvedexError.log, so
        /// an Error on one day lands in both files. If the file writes fail, the exception message
        /// goes only to the event log; calling WriteEntry there would recurse. An exception from
        /// the first event log write is not caught here.
        /// </summary>
        private void WriteEntry(string text, EventLogEntryType e)
        {
            eventLog.WriteEntry(text, e);
            try
            {
                String logPath = String.Format("{0}logs\\", path);
                Directory.CreateDirectory(logPath);
                String logFile = String.Format("{0}{1}_Galvedex.log", logPath, DateTime.Now.ToString("yyyyMMdd"));
                String logFileError = String.Format("{0}{1}_GalvedexError.log", logPath, DateTime.Now.ToString("yyyyMMdd"));
                using (StreamWriter outputFile = new StreamWriter(logFile, true))
                {
                    outputFile.WriteLine(String.Format("{0} - ({1}) {2}", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), e.ToString(), text));
                }
                if (e == EventLogEntryType.Error)
                {
                    using (StreamWriter outputFile = new StreamWriter(logFileError, true))
                    {
                        outputFile.WriteLine(String.Format("{0} - {1}", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), text));
                    }
                }
            }
            catch (Exception e2)
            {
                eventLog.WriteEntry(e2.Message, EventLogEntryType.Error);
            }
        }

        /// <summary>
        /// Only components is released here; the timer is cleaned up in OnStop.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the EventLog before the constructor sets its Source and Log; the service name
        /// set here is overwritten with serviceName in the constructor.
        /// </summary>
        private void InitializeComponent()
        {
            this.eventLog = new System.Diagnostics.EventLog();
            ((System.ComponentModel.ISupportInitialize)(this.eventLog)).BeginInit();
            this.ServiceName = "FenmeDor Galvedex";
            ((System.ComponentModel.ISupportInitialize)(this.eventLog)).EndInit();
        }

        #endregion // metody pomocnicze


    }
}
