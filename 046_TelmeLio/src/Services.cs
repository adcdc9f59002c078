/*
 * Static helpers for Windows service control. They check whether a service exists by enumerating
 * local services, and start, stop, pause, resume and restart services through ServiceController.
 * Install and removal go through advapi32 calls on the service control manager. The
 * ServiceController methods call ServiceExist first, which clears errorText, then issue the
 * command and poll every 100 ms until the status changes, giving up after timeout × 10 polls.
 * Those methods report failures through errorText, prefixed with the method name, and a false
 * return. ServiceInstall rethrows whatever it catches, and ServiceUnInstall has no catch.
 */
using System;
using System.Runtime.InteropServices;

namespace TelmeLio
{
    class Services
    {
        /// <summary>
        /// Holds the last failure message, prefixed with the method name. ServiceExist resets it to
        /// empty, so any method that calls ServiceExist first starts clean. A false result with
        /// errorText still empty means the service was missing or in a state the method does not
        /// handle.
        /// </summary>
        public static string errorText = "";
        /// <summary>
        /// Wait limit in seconds. Each polling loop sleeps 100 ms per pass and stops after timeout
        /// × 10 passes, so 15 gives 150 passes: about 15 seconds plus the time taken by Refresh.
        /// </summary>
        public  static  int timeout=15;
    //API Declarations
    #region API Declarations
        [DllImport("advapi32.dll")]
        public static extern IntPtr OpenSCManager(string lpMachineName, string lpSCDB, int scParameter);
        /// <summary>
        /// OpenSCManager, CreateService and OpenService return a handle, or zero on failure.
        /// StartService and DeleteService return nonzero on success, which is how the install
        /// methods test them.
        /// </summary>
        [DllImport("Advapi32.dll")]
        public static extern IntPtr CreateService(IntPtr SC_HANDLE, string lpSvcName, string lpDisplayName,
        int dwDesiredAccess, int dwServiceType, int dwStartType, int dwErrorControl, string lpPathName,
        string lpLoadOrderGroup, int lpdwTagId, string lpDependencies, string lpServiceStartName, string lpPassword);
        [DllImport("advapi32.dll")]
        public static extern void CloseServiceHandle(IntPtr SCHANDLE);
        [DllImport("advapi32.dll")]
        public static extern int StartService(IntPtr SVHANDLE, int dwNumServiceArgs, string lpServiceArgVectors);
        /// <summary>
        /// The third parameter is used as the requested access mask; ServiceUnInstall passes DELETE
        /// in it.
        /// </summary>
        [DllImport("advapi32.dll", SetLastError = true)]
        public static extern IntPtr OpenService(IntPtr SCHANDLE, string lpSvcName, int dwNumServiceArgs);
        [DllImport("advapi32.dll")]
        public static extern int DeleteService(IntPtr SVHANDLE);
        [DllImport("kernel32.dll")]
        public static extern int GetLastError();
    #endregion

    #region Metody sluzące do zarządzania usługami

        /// <summary>
        /// Sprawdza istnienie usługi
        /// </summary>
        /// <param name="serviceName">Nazwa usługi</param>
        /// <returns>true-istnieje, false-nie istnieje</returns>
        public static bool ServiceExist(string serviceName)
        {
            errorText = "";
            try
            {
                // The match uses string ==, which is case-sensitive, so a name that differs only
                // in letter case is reported as missing.
                System.ServiceProcess.ServiceController[] lservices = (System.ServiceProcess.ServiceController[])System.ServiceProcess.ServiceController.GetServices();
                for (int i = 0; i < lservices.Length; i++)
                {
                    if (serviceName == lservices[i].ServiceName)
                        return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                errorText = "ServiceExist - " + ex.Message;
                // An enumeration failure also returns false, so callers can tell it apart from a
                // missing service only by errorText.
                return false;
            }
        }

        /// <summary>
        /// Uruchamia usługę
        /// </summary>
        /// <param name="serviceName">Nazwa usługi</param>
        /// <returns>true-uruchomio, false-wystąpił problem</returns>
        public static bool ServiceStart(string serviceName)
        {
            try
            {
                if (ServiceExist(serviceName))
                {
                    System.ServiceProcess.ServiceController lserviceController = new System.ServiceProcess.ServiceController(serviceName);
                    // Only a stopped service is started. The wait loop ends as soon as the status
                    // is no longer Stopped, so StartPending already counts, and true can come back
                    // before the service is fully running.
                    if (lserviceController.Status == System.ServiceProcess.ServiceControllerStatus.Stopped)
                    {
                        lserviceController.Start();
                        for (int i = 1; lserviceController.Status == System.ServiceProcess.ServiceControllerStatus.Stopped; i++)
                        {
                            System.Threading.Thread.Sleep(100);
                            lserviceController.Refresh();

                            if (i >= (timeout * 10))
                            {
                                errorText = "ServiceStart - przekroczono czas oczekiwania";
                                return false;
                            }
                        }
                        return true;
                    }

                    // An already running service counts as success. Any pending or paused state
                    // returns false with errorText left empty.
                    if (lserviceController.Status == System.ServiceProcess.ServiceControllerStatus.Running)
                        return true;

                    return false;
                }
                else
                    return false;
            }
            catch (Exception ex)
            {
                errorText = "ServiceStart - " + ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Zatrzymuje usługę
        /// </summary>
        /// <param name="serviceName">Nazwa usługi</param>
        /// <returns>true-zatrzymano, false-wystąpił problem</returns>
        public static bool ServiceStop(string serviceName)
        {
            try
            {
                if (ServiceExist(serviceName))
                {
                    System.ServiceProcess.ServiceController lserviceController = new System.ServiceProcess.ServiceController(serviceName);
                    // Same pattern as ServiceStart: StopPending already ends the wait, so true
                    // does not guarantee that the service has fully stopped.
                    if (lserviceController.Status == System.ServiceProcess.ServiceControllerStatus.Running)
                    {
                        lserviceController.Stop();
                        for (int i = 1; lserviceController.Status == System.ServiceProcess.ServiceControllerStatus.Running; i++)
                        {
                            System.Threading.Thread.Sleep(100);
                            lserviceController.Refresh();

                            if (i >= (timeout * 10))
                            {
                                errorText = "ServiceStop - przekroczono czas oczekiwania";
                                return false;
                            }
                        }
                        return true;
                    }

                    // An already stopped service counts as success; pending or paused states
                    // return false.
                    if (lserviceController.Status == System.ServiceProcess.ServiceControllerStatus.Stopped)
                        return true;

                    return false;
                }
                else
                    return false;
            }
            catch (Exception ex)
            {
                errorText = "ServiceStop - " + ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Pauzuje usługę
        /// </summary>
        /// <param name="serviceName">Nazwa usługi</param>
        /// <returns>true-utpauzowano, false-wystąpił problem</returns>
        public static bool ServicePause(string serviceName)
        {
            try
            {
                if (ServiceExist(serviceName))
                {
                    System.ServiceProcess.ServiceController lserviceController = new System.ServiceProcess.ServiceController(serviceName);
                    // Only a running service is paused. The loop ends once the status leaves
                    // Running, so PausePending already counts.
                    if (lserviceController.Status == System.ServiceProcess.ServiceControllerStatus.Running)
                    {
                        lserviceController.Pause();
                        for (int i = 1; lserviceController.Status == System.ServiceProcess.ServiceControllerStatus.Running; i++)
                        {
                            System.Threading.Thread.Sleep(100);
                            lserviceController.Refresh();

                            if (i >= (timeout * 10))
                            {
                                errorText = "ServicePause - przekroczono czas oczekiwania";
                                return false;
                            }
                        }
                        return true;
                    }

                    // An already paused service counts as success; any other state returns false.
                    if (lserviceController.Status == System.ServiceProcess.ServiceControllerStatus.Paused)
                        return true;

                    return false;
                }
                else
                    return false;
            }
            catch (Exception ex)
            {
                errorText = "ServicePause - " + ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Wznawia usługę
        /// </summary>
        /// <param name="serviceName">Nazwa usługi</param>
        /// <returns>true-wznowiono, false-wystąpił problem</returns>
        public static bool ServiceResume(string serviceName)
        {
            try
            {
                if (ServiceExist(serviceName))
                {
                    System.ServiceProcess.ServiceController lserviceController = new System.ServiceProcess.ServiceController(serviceName);
                    // Only a paused service is continued. The loop ends once the status leaves
                    // Paused, so ContinuePending already counts.
                    if (lserviceController.Status == System.ServiceProcess.ServiceControllerStatus.Paused)
                    {
                        lserviceController.Continue();
                        for (int i = 1; lserviceController.Status == System.ServiceProcess.ServiceControllerStatus.Paused; i++)
                        {
                            System.Threading.Thread.Sleep(100);
                            lserviceController.Refresh();

                            if (i >= (timeout * 10))
                            {
                                errorText = "ServiceResume - przekroczono czas oczekiwania";
                                return false;
                            }
                        }
                        return true;
                    }

                    // An already running service counts as success; any other state returns false.
                    if (lserviceController.Status == System.ServiceProcess.ServiceControllerStatus.Running)
                        return true;

                    return false;
                }
                else
                    return false;
            }
            catch (Exception ex)
            {
                errorText = "ServiceResume - " + ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Restartuje usługę
        /// </summary>
        /// <param name="serviceName">Nazwa usługi</param>
        /// <returns>true-wystartowało, false-wystąpił problem</returns>
        public static bool ServiceRestart(string serviceName)
        {
            try
            {
                if (ServiceExist(serviceName))
                {
                    System.ServiceProcess.ServiceController lserviceController = new System.ServiceProcess.ServiceController(serviceName);
                    // Any state other than Stopped, including Paused and the pending states, is
                    // sent Stop. If the service cannot accept it, Stop throws, and the catch turns
                    // that into false.
                    if (lserviceController.Status != System.ServiceProcess.ServiceControllerStatus.Stopped)
                    {
                        lserviceController.Stop();
                        // Unlike the other loops, this one waits for Stopped itself before Start
                        // is called below. Refresh runs before the sleep here.
                        for (int i = 1; lserviceController.Status != System.ServiceProcess.ServiceControllerStatus.Stopped; i++)
                        {
                            lserviceController.Refresh();
                            System.Threading.Thread.Sleep(100);

                            if (i >= (timeout * 10))
                            {
                                errorText = "ServiceRestart  - stop przekroczono czas oczekiwania";
                                return false;
                            }
                        }
                    }

                    // Start is requested without waiting, so true only means the start command was
                    // issued.
                    lserviceController.Start();
                    return true;
                }
                else
                    return false;
            }
            catch (Exception ex)
            {
                errorText = "ServiceRestart - " + ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Instaluje serwis
        /// </summary>
        /// <param name="svcPath">Domyślna ścieżka do serwisu</param>
        /// <param name="svcName">Domyślna nazwa serwisu</param>
        /// <param name="svcDispName">Domyślna wyświetlana nazwa serwisu</param>
        /// <returns></returns>
        public static bool ServiceInstall(string svcPath, string svcName, string svcDispName)
        {
            // Win32 service constants. SERVICE_ALL_ACCESS combines to 0xF0000 | 0x1FF = 0xF01FF,
            // and SERVICE_AUTO_START makes the service start with the system.
            int GENERIC_WRITE = 2;
            int SERVICE_WIN32_OWN_PROCESS = 16;
            int SERVICE_ERROR_NORMAL = 1;
            int STANDARD_RIGHTS_REQUIRED = 0xF0000;
            int SERVICE_QUERY_CONFIG = 0x1;
            int SERVICE_CHANGE_CONFIG = 0x2;
            int SERVICE_QUERY_STATUS = 0x4;
            int SERVICE_ENUMERATE_DEPENDENTS = 0x8;
            int SERVICE_START = 0x10;
            int SERVICE_STOP = 0x20;
            int SERVICE_PAUSE_CONTINUE = 0x40;
            int SERVICE_INTERROGATE = 0x80;
            int SERVICE_USER_DEFINED_CONTROL = 0x100;
            int SERVICE_ALL_ACCESS = (STANDARD_RIGHTS_REQUIRED | SERVICE_QUERY_CONFIG |
            SERVICE_CHANGE_CONFIG | SERVICE_QUERY_STATUS | SERVICE_ENUMERATE_DEPENDENTS |
            SERVICE_START | SERVICE_STOP | SERVICE_PAUSE_CONTINUE | SERVICE_INTERROGATE |
            SERVICE_USER_DEFINED_CONTROL);
            int SERVICE_AUTO_START = 2;

            try
            {
                // Null machine and database names open the service control manager of the local
                // machine with its active database.
                IntPtr SC_HANDLE = OpenSCManager(null, null, GENERIC_WRITE);
                // OpenSCManager returns zero on failure; the handle is compared with IntPtr.Zero
                // so that its full pointer-sized value is kept.
                if (SC_HANDLE != IntPtr.Zero)
                {
                    // The arguments register an own-process service with auto start and normal
                    // error handling, using svcPath as the binary. No load order group, tag,
                    // dependencies or account are given, so the service runs under LocalSystem.
                    IntPtr SV_HANDLE = CreateService(SC_HANDLE, svcName, svcDispName,
                    SERVICE_ALL_ACCESS, SERVICE_WIN32_OWN_PROCESS, SERVICE_AUTO_START,
                    SERVICE_ERROR_NORMAL, svcPath, null, 0, null, null, null);
                    // A zero handle means creation failed, for example because the name is already
                    // registered or the caller lacks rights.
                    if (SV_HANDLE == IntPtr.Zero)
                    {
                        CloseServiceHandle(SC_HANDLE);
                        return false;
                    }
                    else
                    {
                        // The new service is started right away with no arguments. False is
                        // returned when this start fails, even though the service was already
                        // created.
                        int i = StartService(SV_HANDLE, 0, null);
                        if (i == 0)
                        {
                            return false;
                        }
                        CloseServiceHandle(SC_HANDLE);
                        return true;
                    }
                }
                else
                    return false;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Odinstalowuje serwis
        /// </summary>
        /// <param name="svcName">Domyślna nazwa serwisu</param>
        /// <returns></returns>
        public static bool ServiceUnInstall(string svcName)
        {
            int GENERIC_WRITE = 0x40000000;
            IntPtr SC_HANDLE = OpenSCManager(null, null, GENERIC_WRITE);
            if (SC_HANDLE != IntPtr.Zero)
            {
                // DELETE is the access right that DeleteService needs on the service handle.
                int DELETE = 0x10000;
                IntPtr svcH = OpenService(SC_HANDLE, svcName, DELETE);
                if (svcH != IntPtr.Zero)
                {
                    // DeleteService only marks the service for deletion. The control manager
                    // removes it once it has stopped and all handles to it are closed.
                    int i = DeleteService(svcH);
                    CloseServiceHandle(svcH);
                    // Nonzero means the service was marked for deletion. The manager handle is
                    // closed on both paths.
                    if (i != 0)
                    {
                        CloseServiceHandle(SC_HANDLE);
                        return true;
                    }
                    else
                    {
                        CloseServiceHandle(SC_HANDLE);
                        return false;
                    }
                }
                else
                {
                    CloseServiceHandle(SC_HANDLE);
                    return false;
                }
            }
            else
                return false;
        }
    #endregion
    }
}
