/*
 * Runs periodic work as a Windows service. OnStart reads the settings file under Service.path and
 * starts a timer with the configured period; if the settings are missing or reading them fails,
 * the service stops itself. Each tick disables the timer, rereads the settings and connects to the
 * database. It then walks the listed systems, running a ServiceMetods work sequence against each
 * system's web service, and re-arms the timer. WriteEntry sends every message to the event log and
 * to daily files under a logs folder.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.ServiceProcess;
using FenmeDor;
using System.Threading;
using System.IO;

namespace PelreVex
{
    public class Service : ServiceBase
    {
        public static string path = string.Empty;
        /// <summary>
        /// Shared with Program for install and existence checks, so the registered name and
        /// ServiceBase.ServiceName stay equal.
        /// </summary>
        public static string serviceName = "FenmeDor Jalbero";
        private System.ComponentModel.IContainer components = null;
        private Timer timer = null;
        private EventLog eventLog;
        /// <summary>
        /// Last logged database connection error. An identical error is not logged again until a
        /// successful connect or a different message replaces it.
        /// </summary>
        private string DBErrorText = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();

            base.Dispose(disposing);
        }

        /// <summary>
        /// Must run before the constructor sets Source and Log, because it creates the EventLog
        /// instance.
        /// </summary>
        private void InitializeComponent()
        {
            this.eventLog = new System.Diagnostics.EventLog();

            ((System.ComponentModel.ISupportInitialize)(this.eventLog)).BeginInit();      
            this.ServiceName = "FenmeDor Jalbero";
            ((System.ComponentModel.ISupportInitialize)(this.eventLog)).EndInit();
        }

        public Service()
        {
            this.InitializeComponent();

            this.ServiceName = Service.serviceName;
            this.eventLog.Source = "Service.Jalbero";
            this.eventLog.Log = "Jalbero.fenmeDor";
        }

        /// <summary>
        /// Returns quickly, since the work runs on a thread-pool timer every refreshTime
        /// milliseconds. A missing settings file or an exception leaves timer null, and the finally
        /// then stops the service.
        /// </summary>
        protected override void OnStart(string[] args)
        {          
            WriteEntry("-----------------------------------------------------------", EventLogEntryType.Information);
            WriteEntry("Uruchamianie serwisu ... ", EventLogEntryType.Information);

            {
                string iniFileName = Service.path + "jalbero.settings.ini";

                try
                {
                    if (Jalbero.Ini.ReadIni(iniFileName) == false)
                    {
                        WriteEntry("Brak pliku konfiguracyjnego {0}".FormatArgs(iniFileName), EventLogEntryType.Information);
                        return;
                    }

                    // The due time equals the period, so the first run comes one period after
                    // start, not immediately.
                    this.timer = new System.Threading.Timer(new System.Threading.TimerCallback(timer_Elapsed), null, Jalbero.Ini.refreshTime, Jalbero.Ini.refreshTime);
                    WriteEntry("Uruchomiono serwis.", EventLogEntryType.Information);
                }
                catch (Exception ex)
                {
                    this.WriteEntry("Błąd podczas odczytu pliku konfiguracyjnego {0}  err: {1}".FormatArgs(iniFileName, ex.Message), EventLogEntryType.Error);
                }
                finally
                {
                    if (this.timer == null)
                        this.Stop();
                }
            };            
        }

        protected override void OnStop()
        {         
            WriteEntry("Zatrzymano serwis.", EventLogEntryType.SuccessAudit);

            if (this.timer != null)
            {
                // Stops further callbacks before disposing. A tick already running finds the timer
                // gone and does not re-arm it.
                this.timer.Change(Timeout.Infinite, Timeout.Infinite);
                this.timer.Dispose();
                this.timer = null;
            }
        }

        /// <summary>
        /// Relays log messages that ServiceMetods raises during a work sequence; a null payload is
        /// ignored.
        /// </summary>
        private void OnWriteEntry(object sender, ServiceMetodsWriteEntryEventArgs data)
        {
            if (data != null)
                this.WriteEntry(data.messageText, data.entryType);
        }

        /// <summary>
        /// The event log write sits outside the try, so its failure reaches the caller. Only file
        /// logging errors are caught and reported back to the event log. Each file line holds the
        /// timestamp, the entry type in parentheses and the text.
        /// </summary>
        private void WriteEntry(string text, EventLogEntryType e)
        {
            eventLog.WriteEntry(text, e);

            try
            {
                // CreateDirectory does nothing when the folder exists, so calling it on every
                // write is harmless.
                string path_logs = "{0}logs\\".FormatArgs(Service.path);
                Directory.CreateDirectory(path_logs);

                // One file per day by date, for example 20240131_Jalbero.log; errors are also copied
                // to a separate daily error file.
                string pass = "{0}{1}_Jalbero.log".FormatArgs(path_logs, DateTime.Now.ToString("yyyyMMdd"));
                string path_error = "{0}{1}_JalberoError.log".FormatArgs(path_logs, DateTime.Now.ToString("yyyyMMdd"));

                using (StreamWriter sw = new StreamWriter(pass, true))
                    sw.WriteLine("{0} - ({1}) {2}".FormatArgs(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), e.ToString(), text));

                if (e == EventLogEntryType.Error)
                    using (StreamWriter sw = new StreamWriter(path_error, true))
                        sw.WriteLine("{0} - {1}".FormatArgs(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), text));
            }
            catch (Exception ex)
            {
                eventLog.WriteEntry(ex.Message, EventLogEntryType.Error);
            }
        }

        /// <summary>
        /// The timer is disabled at entry so a long run over many systems never overlaps the next
        /// tick. The finally restores the period from the settings, or 60 seconds when they could
        /// not be read.
        /// </summary>
        private void timer_Elapsed(object state)
        {
            timer.Change(Timeout.Infinite, Timeout.Infinite);
            Int32 refreshTime = 60 * 1000; // 1s * 60[1 min] - pętla w wątku timera

            try
            {
                // The settings are reread on every tick, so a changed period takes effect at the
                // next re-arm without a restart.
                if (Jalbero.Ini.ReadIni() == false)
                {
                    WriteEntry("Brak pliku konfiguracyjnego {0}".FormatArgs(Jalbero.Ini.IniFileName), EventLogEntryType.Information);
                    this.DBErrorText = null;
                    return;
                }
                else
                    refreshTime = Jalbero.Ini.refreshTime;
  
                ServiceMetods mt = new ServiceMetods();
                mt.OnWriteEntry += new ServiceMetodsWriteEntryHandler(OnWriteEntry);
                mt.db = new Jalbero.Database();

                if (mt.db.Connect() == true)
                    this.DBErrorText = null;
                else
                {
                    string dbError = "Połączenie z bazą danych - {0}".FormatArgs(mt.db.errorText);

                    // Example: the same connection error on three ticks in a row is logged once; a
                    // success or a different message in between lets it be logged again.
                    if (string.IsNullOrEmpty(this.DBErrorText) || this.DBErrorText != dbError)
                        WriteEntry(dbError, EventLogEntryType.Error);

                    this.DBErrorText = dbError;
                    return;
                }

                try
                {
                    // Only null is checked, and the list is never walked. The loop reads the
                    // current system from loginParams and advances with SelectNextSystem, so its
                    // body runs at least once for any non-null list.
                    List<CustomLoginParams> list = mt.db.GetSystemList();

                    if (list == null)
                    {
                        WriteEntry(mt.db.errorText, EventLogEntryType.Error);
                        return;
                    }
                    else
                    {
                        while (true)
                        {
                            mt.sys = mt.db.loginParams;
                            // A fresh web service client is created for each system, using that
                            // system's URL and credentials.
                            mt.webservice = new Jalbero.Webservice();
                            mt.webservice.Init(mt.sys.url, mt.sys.user, mt.sys.pass);

                            WriteEntry("[timer_Elapsed] --- NextLoop(sys:{0} cust:{1}) ---".FormatArgs(mt.sys.id, mt.sys.customer), EventLogEntryType.Information);
                            mt.DoServiceWorkSequence();

                            // False from SelectNextSystem ends the walk after the last system.
                            if (mt.db.SelectNextSystem() == false)
                                break;
                        }
                    }
                }
                catch (Exception ex)
                {
                    // An exception in one system's sequence ends the walk for this tick; the
                    // remaining systems wait for the next tick.
                    WriteEntry(ex.Message, EventLogEntryType.Error);
                }
                finally
                {
                    // Disconnect runs whether the walk finished, returned early or threw.
                    if (mt.db.Disconnect() == false)
                        WriteEntry("Rozłączenie z bazą danych - {0}".FormatArgs(mt.db.errorText), EventLogEntryType.Error);
                }
            }
            finally
            {
                // Re-armed on every path, including early returns, so one failed tick never stops
                // the service for good. A stop during the run has already dropped the timer.
                timer?.Change(refreshTime, refreshTime);
            }
        }
    }
}
