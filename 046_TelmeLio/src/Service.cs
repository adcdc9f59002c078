/*
 * Runs as a Windows service that periodically pulls measurements for a set of assets from a web
 * service and saves them through Database. OnStart reads settings.ini from the shared path and
 * checks that a database connection can be opened and closed; only then does it create the timer.
 * Any failure there is logged and leaves the service running with no timer. Each tick reads the
 * login parameters and assets, logs in, fetches the window after the stored last date and saves
 * it, writing every outcome through WriteEntry to both the event log and daily files. OnStop
 * disposes the timer that OnStart created.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.ServiceProcess;
using System.Windows.Forms;
using Synetia;


namespace TelmeLio
{
    public class Service : ServiceBase
    {
        /// <summary>
        /// Directory with a trailing backslash, set by Program.Main before the service starts.
        /// While it is empty, settings.ini and logs\ resolve against the process working directory.
        /// </summary>
        public static string path = string.Empty;
        /// <summary>
        /// Shared with Program, which uses it to look up, install and remove the service.
        /// </summary>
        public static string serviceName = "TelmeLio";
        private System.ComponentModel.IContainer components = null;
        private System.Diagnostics.EventLog eventLog;
        /// <summary>
        /// Null until OnStart passes its checks. OnStop tests for null because a failed start never
        /// creates it.
        /// </summary>
        private System.Timers.Timer timer = null;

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
            // 
            // Service
            // 		
            this.ServiceName = "TelmeLio";
            ((System.ComponentModel.ISupportInitialize)(this.eventLog)).EndInit();

        }

        /// <summary>
        /// Domyślny konstruktor obiektu Service
        /// </summary>
        public Service()
        {
            InitializeComponent();

            // InitializeComponent has to run first because it creates eventLog. The source and log
            // set next decide where every WriteEntry call lands in the event log.
            this.ServiceName = serviceName;
            eventLog.Source = "Service.Synetia";
            eventLog.Log = "Synetia.Fenmedor";

        }

        /// <summary>
        /// Metoda uruchamiana  podczas uruchamiania usługi
        /// </summary>
        /// <param name="args">Lista przekazywanych argumentów</param>
        protected override void OnStart(string[] args)
        {
            WriteEntry("Uruchamianie serwisu ... ", EventLogEntryType.Information);

            string file = path + "settings.ini";
            // A missing file is logged only as Information and OnStart still returns normally, so
            // the service reports running but does nothing until it is stopped.
            if (File.Exists(file))
            {
                // After a successful read, timer_Elapsed relies on the Ini values: refreshTime,
                // range and the proxy fields.
                if (Ini.ReadIni(file))
                {
                    //test połączenia z bazą
                    Database database = new Database();
                    // A connect and disconnect round trip is done once here, so configuration
                    // errors show up at start rather than on the first tick. Either failure
                    // returns before the timer exists.
                    bool ret = database.Connect();
                    if (!ret)
                    {
                        WriteEntry("Test Połączenia z bazą danych - " + database.errorText, EventLogEntryType.Error);
                        return;
                    }
                    ret = database.Disconnect();                    
                    if (!ret)
                    {
                        WriteEntry("Test rozłączenia z bazą danych - " + database.errorText, EventLogEntryType.Error);
                        return;
                    }
                    database = null;
                    
                    if (ret)
                    {
                        this.timer = new System.Timers.Timer();
                        this.timer.Elapsed += new System.Timers.ElapsedEventHandler(this.timer_Elapsed);                        
                        // The first tick comes after one second. timer_Elapsed then replaces
                        // Interval with the configured minutes, so only the first poll is this
                        // fast.
                        this.timer.Interval = 1000d;
                        this.timer.Enabled = true;
                        // With AutoReset true the timer keeps firing. Elapsed is raised on a
                        // thread-pool thread, not on the thread that called OnStart.
                        this.timer.AutoReset = true;
                        this.timer.Start();

                        WriteEntry("Uruchomiono serwis.", EventLogEntryType.Information);
                    }
                }
                else
                    WriteEntry("Błąd podczas odczytu pliku konfiguracyjnego " + file, EventLogEntryType.Error);
            }
            else
                WriteEntry("Brak pliku konfiguracyjnego " + file, EventLogEntryType.Information);
            
        }

        /// <summary>
        /// Metoda uruchamiana na zatrzymanie usługi
        /// </summary>
        protected override void OnStop()
        {
            WriteEntry("Zatrzymano serwis.", EventLogEntryType.SuccessAudit);
            if (timer != null)
            {
                timer.Enabled = false;
                // Removing a new delegate works because delegates compare equal by target and
                // method, so this detaches the handler added in OnStart.
                timer.Elapsed -= new System.Timers.ElapsedEventHandler(this.timer_Elapsed);
                timer.Dispose();
                timer = null;
            }
        }

        /// <summary>
        /// Metoda służąca do zapisu logów. Logi zapisuje w pliku w folderze "logs\" obok programu oraz do windowsowego dziennika zdarzeń
        /// </summary>
        /// <param name="text">Treść wiadomości do zapisu</param>
        /// <param name="e">Rodzaj zdarzenia</param>
        private void WriteEntry(string text, EventLogEntryType e)
        {
            // The event log write sits outside the try, so an exception from it reaches the
            // caller. Only file logging failures are caught, and they are reported to the event
            // log.
            eventLog.WriteEntry(text, e);

            try
            {
                string dir = path + "logs\\";
                // CreateDirectory does nothing when the folder already exists, so it is safe to
                // call on every entry.
                Directory.CreateDirectory(dir);
                // One file per day, named by the local date, for example 20240131_Synetia.log;
                // errors are also copied to a separate _SynetiaError.log.
                string fileName = dir + DateTime.Now.ToString("yyyyMMdd") + "_Synetia.log";
                string fileErrorName = dir + DateTime.Now.ToString("yyyyMMdd") + "_SynetiaError.log";

                // Opened in append mode and closed on every call, so each entry adds one line and
                // no file handle is kept between calls.
                using (StreamWriter writer = new StreamWriter(fileName, true))
                {
                    // Line format: local time as yyyy-MM-dd HH:mm:ss, then the entry type name in
                    // parentheses, then the text. Lines in the error file omit the type.
                    writer.WriteLine(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " - (" + e.ToString() + ") " + text);
                }

                if (e == EventLogEntryType.Error)
                {
                    using (StreamWriter writer = new StreamWriter(fileErrorName, true))
                    {
                        writer.WriteLine(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " - " + text);
                    }
                }

            }
            catch (Exception ex)
            {
                eventLog.WriteEntry(ex.Message, EventLogEntryType.Error);
            }
        }

        /// <summary>
        /// Metoda uruchamiana na każdorazowe tyknięcie timera
        /// </summary>
        /// <param name="sender">Obiekt wysyłający</param>
        /// <param name="e">Argumenty przekazywane przez obiekt wysyłający</param>
        private void timer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            // TryParse leaves 0 when the value is missing or not a number, so an unset, invalid or
            // zero setting falls back to 10 minutes.
            int refreshTime = 0;
            int.TryParse(Ini.refreshTime, out refreshTime);

            if (refreshTime == 0)
                refreshTime = 10;

            // Minutes are converted to milliseconds: a setting of 5 gives 300000 ms. Setting
            // Interval on a running timer restarts its countdown from this tick.
            timer.Interval = refreshTime * 60000;
            Database database = new Database();
            // A failed connect returns through this branch, so Disconnect in the finally below is
            // only attempted after a successful connect.
            if (!database.Connect())            
                WriteEntry("Połączenie z bazą danych - " + database.errorText, EventLogEntryType.Error);
            else
            {
                try
                {
                    // A null result here, like a null asset list below, means the call failed, and
                    // database.errorText holds the reason.
                    LoginParams loginParam = database.GetParams();
                    if (loginParam == null)
                    {
                        WriteEntry(database.errorText, EventLogEntryType.Error);
                        return;
                    }

                    string[] assets = database.GetAssets(loginParam.id);
                    if (assets == null)
                    {
                        WriteEntry(database.errorText, EventLogEntryType.Error);
                        return;
                    }

                    // An empty asset list is only a warning, and the next tick tries again.
                    if (assets.Length == 0)
                    {
                        WriteEntry("Brak przypisanych samochodów dla systemu 'NOV'", EventLogEntryType.Warning);
                        return;
                    }

                    Webservice webservice = new Webservice();
                    if (!webservice.Init())
                    {
                        WriteEntry(webservice.errorText, EventLogEntryType.Error);
                        return;
                    }

                    if (Ini.proxyUse == "1")
                    {
                        // The last argument is true only when proxyDefault is "1".
                        if (!webservice.InitProxy(Ini.proxyUser, Ini.proxyPass, Ini.proxyHost, Ini.proxyPort, (Ini.proxyDefault == "1")))
                        {
                            WriteEntry(webservice.errorText, EventLogEntryType.Error);
                            return;
                        }
                    }

                    string token = webservice.Login(loginParam.user, loginParam.pass, "5");
                    if (String.IsNullOrEmpty(token))
                    {
                        string errortxt = webservice.errorText;
                        // Only an error message containing the wrong-credentials text stops the
                        // service. Stop runs OnStop, which disposes this timer. Every other login
                        // failure is retried on the next tick.
                        if (!errortxt.Contains("Username and/or password incorrect"))
                           WriteEntry(errortxt, EventLogEntryType.Error);
                        else
                        {
                            WriteEntry(errortxt + " Serwis zatrzymany", EventLogEntryType.Error);                            
                            this.Stop();
                        }
                        
                        return;
                    }

                    int range = 0;
                    int.TryParse(Ini.range, out range);
                    // Window length in minutes, defaulting to 1440 (one day) when the setting is
                    // unset, invalid or zero.
                    if (range == 0)
                        range = 1440;

                    // The window starts 1 ms after the stored last date, so the record at that
                    // instant is not fetched again. It ends range minutes later or at now,
                    // whichever is earlier. For example, lastDate 08:00:00.000 with range 60 gives
                    // 08:00:00.001 to 09:00:00.000.
                    DateTime dateFrom = loginParam.lastDate.AddMilliseconds(1);
                    DateTime dateTo = loginParam.lastDate.AddMinutes(range);
                    if (dateTo > DateTime.Now)
                        dateTo = DateTime.Now;

                    string stringXML = webservice.getLatestMeasuresByDate(token, assets, dateFrom, dateTo);
                    // A null or empty reply counts as a failure, and nothing is saved.
                    if (String.IsNullOrEmpty(stringXML))
                    {
                        WriteEntry(webservice.errorText, EventLogEntryType.Error);
                        return;
                    }

                    DateTime lastDate;
                    // UpdateDateTime is reached only after SaveData succeeds, and it receives the
                    // lastDate that SaveData returned for this login id.
                    if (!database.SaveData(loginParam.id, stringXML, out lastDate))
                    {
                        WriteEntry(database.errorText, EventLogEntryType.Error);
                        return;
                    }

                    if (!database.UpdateDateTime(lastDate, loginParam.id))
                    {
                        WriteEntry(database.errorText, EventLogEntryType.Error);
                        return;
                    }

                    // The success entry is written only when the saved data reached past the start
                    // of the window.
                    if (lastDate > dateFrom)
                        WriteEntry("Zapisano nowe dane z okresu od " + dateFrom.ToString("yyyy-MM-dd HH:mm:ss") + " do " + lastDate.ToString("yyyy-MM-dd HH:mm:ss"), EventLogEntryType.SuccessAudit);

                }
                catch (Exception ex)
                {
                    // Any exception from the steps above is logged and ends this tick. The timer
                    // keeps running.
                    WriteEntry(ex.Message, EventLogEntryType.Error);
                }
                finally
                {
                    // Runs on every path out of the try, including the early returns, so each
                    // successful connect is closed.
                    if (!database.Disconnect())
                        WriteEntry("Rozłączenie z bazą danych - " + database.errorText, EventLogEntryType.Error);
                }
            }
            
        }

    }
}
