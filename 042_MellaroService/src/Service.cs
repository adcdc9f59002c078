/*
 * Runs a Windows service that periodically copies position data from a web service into a
 * database. OnStart reads settings.ini from the executable folder and tests a database connect and
 * disconnect; only if both succeed does it start a timer. Each timer tick opens its own Database,
 * reads login parameters, checks that vehicles are assigned and sets up the Webservice and
 * optional proxy. It then fetches positions after the last known id, saves them and stores the new
 * last id. Every outcome goes through WriteEntry to the event log and to dated text files under
 * the path that Program sets.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.ServiceProcess;
using System.Timers;
using Mellaro;

namespace MellaroService
{
    public class Service : ServiceBase
    {
        /// <summary>
        /// Assigned by Program.Main before the service is constructed; it ends with a backslash so
        /// file names can be appended.
        /// </summary>
        public static string path = String.Empty;
        private EventLog eventLog;
        private System.Timers.Timer timer = null;
        public static string serviceName = "Fenmedor Mellaro";
        private System.ComponentModel.IContainer components = null;

        public Service()
        {
            // This must run first because it creates the eventLog that the next lines configure.
            // It also sets ServiceName to a placeholder that the following line overwrites.
            InitializeComponent();

            this.ServiceName = Service.serviceName;
            eventLog.Source = "Mellaro.Service";
            eventLog.Log = "Mellaro.Fenmedor";
        }

        /// <summary>
        /// Writes to the event log first, then appends to the daily file; Error entries also go to
        /// a separate error file, for example logs\20240105_MellaroError.log.
        /// </summary>
        private void WriteEntry(string text, EventLogEntryType e)
        {
            // The event log write is outside the try, so a failure there reaches the caller.
            // Failures writing the files are reported only back to the event log.
            eventLog.WriteEntry(text, e);

            try
            {
                string logDir = path + @"logs\";
                Directory.CreateDirectory(logDir);
                // The date prefix starts a new file each day, and the append mode keeps earlier
                // entries of the same day.
                string logFile = logDir + DateTime.Now.ToString("yyyyMMdd") + "_Mellaro.log";
                string logFileErr = logDir + DateTime.Now.ToString("yyyyMMdd") + "_MellaroError.log";

                using (StreamWriter logWriter = new StreamWriter(logFile, true))
                {
                    logWriter.WriteLine(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " - (" + e.ToString() + ") " + text);
                }
                if (e == EventLogEntryType.Error)
                {
                    using (StreamWriter logWriter = new StreamWriter(logFileErr, true))
                    {
                        logWriter.WriteLine(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " - " + text);
                    }
                }
                

            }
            catch (Exception ex)
            {
                eventLog.WriteEntry(ex.Message, EventLogEntryType.Error);
            }
        }

        protected override void OnStart(string[] args)
        {
            WriteEntry("Uruchamianie serwisu ... ", EventLogEntryType.Information);
            string serviceIniFile = path + "settings.ini";
            // A missing settings file is logged as Information and no timer is created, so the
            // service stays running but does no work until it is stopped.
            if (File.Exists(serviceIniFile))
            {
                if (Ini.ReadIni(serviceIniFile))
                {
                    //Sprawdzamy połaczenie z bazą
                    Database DB = new Database();
                    // This is only a reachability check: the connection is closed again, and each
                    // tick later opens its own connection.
                    bool connResult = DB.Connect();
                    if (!connResult)
                    {
                        WriteEntry("Test Połączenia z bazą danych - " + DB.errorText, EventLogEntryType.Error);
                    }
                    else
                    {
                        connResult = DB.Disconnect();
                        if (!connResult)
                        {
                            WriteEntry("Test rozłączenia z bazą danych - " + DB.errorText, EventLogEntryType.Error);
                        }
                        else
                        {
                            DB = null;
                            if (connResult)
                            {
                                timer = new System.Timers.Timer();
                                timer.Elapsed += new ElapsedEventHandler(timer_Elapsed);
                                // The first tick fires one second after start. The tick itself
                                // then stretches the interval to the configured refresh time.
                                timer.Interval = 1000;
                                timer.Enabled = true;
                                timer.AutoReset = true;
                                timer.Start();
                                WriteEntry("Uruchomiono serwis.", EventLogEntryType.Information);
                            }
                        }
                    }
                }
                else
                    WriteEntry("Błąd podczas odczytu pliku konfiguracyjnego " + serviceIniFile, EventLogEntryType.Error);
            }
            else
                WriteEntry("Brak pliku konfiguracyjnego " + serviceIniFile, EventLogEntryType.Information);
        }

        protected override void OnStop()
        {
            WriteEntry("Zatrzymano serwis.", EventLogEntryType.SuccessAudit);
            // The timer is null when start-up failed before creating it, so this check guards the
            // disposal.
            if (timer != null)
            {
                timer.Enabled = false;
                timer.Elapsed -= new ElapsedEventHandler(timer_Elapsed);
                timer.Dispose();
                timer = null;
            }
        }

        private void timer_Elapsed(object sender, ElapsedEventArgs e)
        {
            int _refreshTimeInMinutes = 0;
            // A refresh time that is non-numeric, zero or negative falls back to 10 minutes. For
            // example, "5" gives 5 × 60000 = 300000 ms between later ticks.
            if (!Int32.TryParse(Ini.refreshTime, out _refreshTimeInMinutes) || _refreshTimeInMinutes <= 0)
                _refreshTimeInMinutes = 10;
            timer.Interval = _refreshTimeInMinutes * 60000;
            Database DB = new Database();
            if (!DB.Connect())
            {
                WriteEntry("Połączenie z bazą danych - " + DB.errorText, EventLogEntryType.Error);
            }
            else
            {
                try
                {
                    // A null result means the read failed, and errorText holds the reason.
                    LoginParams loginParams = DB.GetParams();
                    if (loginParams == null)
                    {
                        WriteEntry(DB.errorText, EventLogEntryType.Error);
                        return;
                    }
                    if (DB.GetTaborCount(loginParams.id) <= 0)
                    {
                        // A non-positive count with errorText set is treated as a query failure.
                        // With errorText empty it is treated as no vehicles being assigned, which
                        // is logged as a warning.
                        if (!String.IsNullOrEmpty(DB.errorText))
                            WriteEntry(DB.errorText, EventLogEntryType.Error);
                        else
                            WriteEntry("Brak przypisanych samochodów dla systemu 'MEC'", EventLogEntryType.Warning);

                        return;
                    }
                    // A new Webservice is built on every tick. Its last position id is seeded from
                    // the database whenever it is not positive after Init.
                    Webservice WS = new Webservice();
                    if (!WS.Init(loginParams.companyId, loginParams.user, loginParams.pass))
                    {
                        WriteEntry(WS.errorText, EventLogEntryType.Error);
                        return;
                    }
                    if (Ini.proxyUse == "1")
                    {
                        if (!WS.InitProxy(Ini.proxyUser, Ini.proxyPass, Ini.proxyHost, Ini.proxyPort, Ini.proxyDefault == "1"))
                        {
                            WriteEntry(WS.errorText, EventLogEntryType.Error);
                            return;
                        }
                    }

                    if (WS.intLastPositionId <= 0)
                        WS.intLastPositionId = DB.GetLastPosId(loginParams.id);

                    // An empty or null response counts as a failure, and the web service's
                    // errorText is logged.
                    string res = WS.GetPositions();
                    if (String.IsNullOrEmpty(res))
                    {
                        WriteEntry(WS.errorText, EventLogEntryType.Error);
                        return;
                    }

                    Int64 LastPosId = 0;
                    if (!DB.SaveData(loginParams.id, res, out LastPosId))
                    {
                        WriteEntry(DB.errorText, EventLogEntryType.Error);
                        return;
                    }
                    // Keeps the stored id from moving backwards. If SaveData reports 0 while the
                    // web service's id is 1500, then 1500 is written back.
                    if (LastPosId < WS.intLastPositionId)
                        LastPosId = WS.intLastPositionId;
                    if (DB.UpdateLastPosId(LastPosId, loginParams.id))
                        WS.intLastPositionId = LastPosId;
                    else
                    {
                        WriteEntry(DB.errorText, EventLogEntryType.Error);
                        return;
                    }
                    WriteEntry("Zapisano nowe dane [idLastPos = " + WS.intLastPositionId.ToString() + "]", EventLogEntryType.SuccessAudit);
                }
                catch (Exception ex)
                {
                    WriteEntry(ex.Message, EventLogEntryType.Error);
                }
                finally
                {
                    // The finally block runs on every path after a successful connect, including
                    // the early returns above.
                    if (!DB.Disconnect())
                        WriteEntry("Rozłączenie z bazą danych - " + DB.errorText, EventLogEntryType.Error);
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.eventLog = new System.Diagnostics.EventLog();
            ((System.ComponentModel.ISupportInitialize)(this.eventLog)).BeginInit();
            this.ServiceName = "Service1";
            ((System.ComponentModel.ISupportInitialize)(this.eventLog)).EndInit();
        }
    }
}
