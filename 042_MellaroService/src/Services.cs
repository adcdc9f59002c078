/*
 * Provides static helpers for Windows services. ServiceController is used to look services up by
 * name and to start, stop, pause, resume and restart them. Install and uninstall call the advapi32
 * service control manager API directly. The start, stop, pause and resume methods wait by polling
 * every 100 ms for up to timeout seconds. Failures in the ServiceController-based methods come
 * back as false, with the reason in the shared static errorText. ServiceExist clears errorText on
 * every call, and all the ServiceController-based methods call it first, so a message lasts only
 * until the next call.
 */
using System;
using System.Runtime.InteropServices;
using System.ServiceProcess;
using System.Threading;


namespace MellaroService
{
    class Services
    {
        #region External methods
        /// <summary>
        /// These are P/Invoke bindings. The calls signal failure by returning IntPtr.Zero or 0, and
        /// the methods below check for those values rather than reading GetLastError.
        /// </summary>
        [DllImport("advapi32.dll")]
        public static extern IntPtr OpenSCManager(string lpMachineName, string lpSCDB, int scParameter);

        [DllImport("Advapi32.dll")]
        public static extern IntPtr CreateService(IntPtr SC_HANDLE, string lpSvcName, string lpDisplayName, int dwDesiredAccess, int dwServiceType, int dwStartType, int dwErrorControl, string lpPathName, string lpLoadOrderGroup, int lpdwTagId, string lpDependencies, string lpServiceStartName, string lpPassword);

        [DllImport("advapi32.dll")]
        public static extern void CloseServiceHandle(IntPtr SCHANDLE);

        [DllImport("advapi32.dll")]
        public static extern int StartService(IntPtr SVHANDLE, int dwNumServiceArgs, string lpServiceArgVectors);

        [DllImport("advapi32.dll", SetLastError = true)]
        public static extern IntPtr OpenService(IntPtr SCHANDLE, string lpSvcName, int dwNumServiceArgs);

        [DllImport("advapi32.dll")]
        public static extern int DeleteService(IntPtr SVHANDLE);

        [DllImport("kernel32.dll")]
        public static extern int GetLastError();

        #endregion

        /// <summary>
        /// Holds the last failure message from the ServiceController-based helpers. Install and
        /// uninstall never set it.
        /// </summary>
        public static string errorText = String.Empty;
        /// <summary>
        /// The wait is in seconds, counted as timeout × 10 polls of 100 ms each. The default of 15
        /// allows 150 polls, about 15 seconds plus the Refresh calls.
        /// </summary>
        public static int timeout = 15;

        /// <summary>
        /// Matches case-sensitively against each service's key name, not its display name. An
        /// enumeration failure also returns false, so callers can tell "not found" from "could not
        /// check" only by a non-empty errorText.
        /// </summary>
        public static bool ServiceExist(string serviceName)
        {
            errorText = String.Empty;
            try
            {
                ServiceController[] services = ServiceController.GetServices();
                for (int i = 0; i < services.Length; i++)
                {
                    if (serviceName == services[i].ServiceName)
                        return true;
                }
                return false;
            }
            catch (Exception e)
            {
                errorText = "ServiceExist - " + e.Message;
                return false;
            }
        }

        /// <summary>
        /// Succeeds once the status leaves Stopped, so a StartPending state already counts as
        /// started. A service that is already Running returns true. Any other state, such as Paused
        /// or a pending one, returns false with errorText left empty.
        /// </summary>
        public static bool ServiceStart(string serviceName)
        {
            try
            {
                if (ServiceExist(serviceName))
                {
                    ServiceController controllerServis = new ServiceController(serviceName);
                    if (controllerServis.Status == ServiceControllerStatus.Stopped)
                    {
                        controllerServis.Start();
                        int i = 0;
                        while (controllerServis.Status == ServiceControllerStatus.Stopped)
                        {
                            Thread.Sleep(100);
                            controllerServis.Refresh();
                            i++;
                            if (i >= timeout * 10)
                            {
                                errorText = "ServiceStart - przekroczono czas oczekiwania";
                                return false;
                            }
                        }
                        return true;
                    }
                    else if (controllerServis.Status == ServiceControllerStatus.Running)
                        return true;
                    return false;
                }
                else
                    return false;
            }
            catch (Exception e)
            {
                errorText = "ServiceStart - " + e.Message;
                return false;
            }
        }

        /// <summary>
        /// Succeeds once the status leaves Running, so StopPending already counts. A service that
        /// is already Stopped returns true. Any other state returns false with errorText left
        /// empty.
        /// </summary>
        public static bool ServiceStop(string serviceName)
        {
            try
            {
                if (ServiceExist(serviceName))
                {
                    ServiceController controllerServis = new ServiceController(serviceName);
                    if (controllerServis.Status == ServiceControllerStatus.Running)
                    {
                        controllerServis.Stop();
                        int i = 0;
                        while (controllerServis.Status == ServiceControllerStatus.Running)
                        {
                            Thread.Sleep(100);
                            controllerServis.Refresh();
                            i++;
                            if (i >= timeout * 10)
                            {
                                errorText = "ServiceStop - przekroczono czas oczekiwania";
                                return false;
                            }
                        }
                        return true;
                    }
                    else if (controllerServis.Status == ServiceControllerStatus.Stopped)
                        return true;
                    return false;
                }
                else
                    return false;
            }
            catch (Exception e)
            {
                errorText = "ServiceStop - " + e.Message;
                return false;
            }
        }

        /// <summary>
        /// Succeeds once the status leaves Running, so PausePending already counts. A service that
        /// is already Paused returns true, and any other state returns false.
        /// </summary>
        public static bool ServicePause(string serviceName)
        {
            try
            {
                if (ServiceExist(serviceName))
                {
                    ServiceController controllerServis = new ServiceController(serviceName);
                    if (controllerServis.Status == ServiceControllerStatus.Running)
                    {
                        controllerServis.Pause();
                        int i = 0;
                        while (controllerServis.Status == ServiceControllerStatus.Running)
                        {
                            Thread.Sleep(100);
                            controllerServis.Refresh();
                            i++;
                            if (i >= timeout * 10)
                            {
                                errorText = "ServicePause - przekroczono czas oczekiwania";
                                return false;
                            }
                        }
                        return true;
                    }
                    else if (controllerServis.Status == ServiceControllerStatus.Paused)
                        return true;
                    return false;
                }
                else
                    return false;
            }
            catch (Exception e)
            {
                errorText = "ServicePause - " + e.Message;
                return false;
            }
        }

        /// <summary>
        /// Succeeds once the status leaves Paused, so ContinuePending already counts. A service
        /// that is already Running returns true, and any other state returns false.
        /// </summary>
        public static bool ServiceResume(string serviceName)
        {
            try
            {
                if (ServiceExist(serviceName))
                {
                    ServiceController controllerServis = new ServiceController(serviceName);
                    if (controllerServis.Status == ServiceControllerStatus.Paused)
                    {
                        controllerServis.Continue();
                        int i = 0;
                        while (controllerServis.Status == ServiceControllerStatus.Paused)
                        {
                            Thread.Sleep(100);
                            controllerServis.Refresh();
                            i++;
                            if (i >= timeout * 10)
                            {
                                errorText = "ServiceResume - przekroczono czas oczekiwania";
                                return false;
                            }
                        }
                        return true;
                    }
                    else if (controllerServis.Status == ServiceControllerStatus.Running)
                        return true;
                    return false;
                }
                else
                    return false;
            }
            catch (Exception e)
            {
                errorText = "ServiceResume - " + e.Message;
                return false;
            }
        }

        /// <summary>
        /// Unlike ServiceStop, this waits for a full Stopped state, since Start would fail on a
        /// service that is still stopping. Start is then issued without waiting, so true only means
        /// the request was sent.
        /// </summary>
        public static bool ServiceRestart(string serviceName)
        {
            try
            {
                if (ServiceExist(serviceName))
                {
                    ServiceController controllerServis = new ServiceController(serviceName);
                    if (controllerServis.Status != ServiceControllerStatus.Stopped)
                    {
                        controllerServis.Stop();
                        int i = 0;
                        while (controllerServis.Status != ServiceControllerStatus.Stopped)
                        {
                            controllerServis.Refresh();
                            Thread.Sleep(100);
                            i++;
                            if (i >= timeout * 10)
                            {
                                errorText = "ServiceRestart  - stop przekroczono czas oczekiwania";
                                return false;
                            }
                        }
                    }
                    controllerServis.Start();
                    return true;
                }
                else
                    return false;
            }
            catch (Exception e)
            {
                errorText = "ServiceRestart - " + e.Message;
                return false;
            }
        }

        /// <summary>
        /// Registers the executable as an auto-start service that runs in its own process, then
        /// starts it at once; returns false if either step fails.
        /// </summary>
        public static bool ServiceInstall(string svcPath, string svcName, string svcDispName)
        {
            int SC_MANAGER_ALL_ACCESS = 0x2;
            int SERVICE_WIN32_OWN_PROCESS = 0x00000010;
            int SERVICE_ERROR_NORMAL = 0x1;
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

            int SERVICE_AUTO_START = 2;
            // Combines the standard rights with every service-specific bit: 0xF0000 | 0x1FF =
            // 0xF01FF.
            int SERVICE_ALL_ACCESS = (STANDARD_RIGHTS_REQUIRED | SERVICE_QUERY_CONFIG
                                        | SERVICE_CHANGE_CONFIG | SERVICE_QUERY_STATUS
                                        | SERVICE_ENUMERATE_DEPENDENTS | SERVICE_START
                                        | SERVICE_STOP | SERVICE_PAUSE_CONTINUE
                                        | SERVICE_INTERROGATE | SERVICE_USER_DEFINED_CONTROL);

            try
            {
                // Null machine and database names open the service control manager of the local
                // machine's default database.
                IntPtr sc_handle = OpenSCManager(null, null, SC_MANAGER_ALL_ACCESS);
                if (sc_handle != IntPtr.Zero)
                {
                    // Registers an auto-start service that runs in its own process, with no
                    // load-order group, no dependencies and a null account name. The image path is
                    // svcPath alone, with no arguments, so Program.Main later reaches the branch
                    // that runs the service.
                    IntPtr sv_handle = CreateService(sc_handle, svcName, svcDispName, SERVICE_ALL_ACCESS, SERVICE_WIN32_OWN_PROCESS, SERVICE_AUTO_START, SERVICE_ERROR_NORMAL, svcPath, null, 0, null, null, null);
                    if (sv_handle == IntPtr.Zero)
                    {
                        CloseServiceHandle(sc_handle);
                        return false;
                    }
                    else
                    {
                        // Starts the new service with no start arguments. A zero return is treated
                        // as failure even though the registration has already succeeded.
                        int i = StartService(sv_handle, 0, null);
                        if (i == 0)
                        {
                            return false;
                        }
                        CloseServiceHandle(sc_handle);
                        return true;
                    }
                }
                return false;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Opens the manager for writing and the service with DELETE access, then asks the manager
        /// to delete the service and returns whether that call succeeded. The third OpenService
        /// argument, declared as dwNumServiceArgs, carries this access mask.
        /// </summary>
        public static bool ServiceUnInstall(string svcName)
        {
            int GENERIC_WRITE = 0x40000000;
            IntPtr sc_hndl = OpenSCManager(null, null, GENERIC_WRITE);
            if (sc_hndl != IntPtr.Zero)
            {
                int DELETE = 0x10000;
                IntPtr svc_hndl = OpenService(sc_hndl, svcName, DELETE);
                if (svc_hndl != IntPtr.Zero)
                {
                    int i = DeleteService(svc_hndl);
                    // The service handle is closed right after the delete call whatever its
                    // result. Each branch below then closes the manager handle before returning.
                    CloseServiceHandle(svc_hndl);
                    if (i != 0)
                    {
                        CloseServiceHandle(sc_hndl);
                        return true;
                    }
                    else
                    {
                        CloseServiceHandle(sc_hndl);
                        return false;
                    }
                }
                else
                {
                    CloseServiceHandle(sc_hndl);
                    return false;
                }
            }
            else
                return false;
        }



    }
}
