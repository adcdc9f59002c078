/*
 * Wraps Windows service control on the local machine: it checks, starts, stops, pauses, resumes,
 * restarts, installs and removes a service by its key name. Each state-changing helper first
 * confirms the service exists through ServiceExist. It then drives a ServiceController and polls
 * its status every 100 ms until it reaches the target state or runs out of time. Install and
 * removal go through the advapi32 Service Control Manager calls declared at the top. Most helpers
 * do not throw; they return false and leave a message in the shared static errorText.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using System.Data.Sql;
using System.Data.SqlClient;
using System.Runtime.InteropServices;
using System.ServiceProcess;

namespace FenmeDor
{
    public abstract class CustomServices
    {
        /// <summary>
        /// Message of the most recent failure, shared by every caller. ServiceExist and
        /// ServiceInstall clear it, so each helper that goes through ServiceExist starts with it
        /// empty. ServiceUnInstall never sets it.
        /// </summary>
        public static string errorText = string.Empty;

        /// <summary>
        /// Wait limit in seconds for the polling loops. They poll every 100 ms and give up after
        /// timeout * 10 polls, so 15 gives 150 polls, about 15 seconds plus the time each Refresh
        /// takes.
        /// </summary>
        public static int timeout = 15;

        /// <summary>
        /// Null machine and database names select the default database on the local machine.
        /// Returns IntPtr.Zero on failure.
        /// </summary>
        [DllImport("advapi32.dll")]
        public static extern System.IntPtr OpenSCManager(string lpMachineName, string lpSCDB, int scParameter);

        /// <summary>
        /// Returns the new service handle, or IntPtr.Zero on failure. A null account name makes the
        /// service run as LocalSystem.
        /// </summary>
        [DllImport("Advapi32.dll")]
        public static extern System.IntPtr CreateService(IntPtr SC_HANDLE, string lpSvcName, string lpDisplayName, int dwDesiredAccess, int dwServiceType, int dwStartType, int dwErrorControl, string lpPathName, string lpLoadOrderGroup, int lpdwTagId, string lpDependencies, string lpServiceStartName, string lpPassword);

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

        /// <summary>
        /// Compares each installed ServiceName with ordinal, case-sensitive equality, so "fenmedor
        /// jalbero" does not match "FenmeDor Jalbero". Display names are never compared. Returns
        /// false both when the service is absent and when enumeration throws; only errorText tells
        /// the two apart.
        /// </summary>
        public static Boolean ServiceExist(string serviceName)
        {
            try
            {
                CustomServices.errorText = string.Empty;

                ServiceController[] services = ServiceController.GetServices();
                for (Int32 i = 0; i < services.Length; i++)
                    if (serviceName == services[i].ServiceName)
                        return true;
            }
            catch (Exception ex)
            {
                CustomServices.errorText = "ServiceExist - " + ex.Message;
            }

            return false;
        }

        /// <summary>
        /// Whether the service is installed, found by enumerating the installed services (the
        /// same exact key-name match as ServiceExist). False on an enumeration error, with
        /// errorText set.
        /// </summary>
        public static Boolean ServiceIsInstalledEnum(string serviceName)
        {
            return ServiceExist(serviceName);
        }

        /// <summary>
        /// Starts the service only from Stopped. If it is already Running, the result is true and
        /// nothing is requested. In a pending or paused state nothing is requested either, and the
        /// result is true only if the status already reads Running.
        /// </summary>
        public static Boolean ServiceStart(string serviceName)
        {
            try
            {
                if (ServiceExist(serviceName))
                {
                    ServiceController serviceController = new ServiceController(serviceName);

                    if (serviceController.Status == ServiceControllerStatus.Stopped)
                    {
                        serviceController.Start();

                        Int32 i = 0;
                        // Refresh is needed because ServiceController caches Status; without it
                        // the loop would keep seeing the old value. If the 150th poll shows
                        // Running, errorText is set, yet the check below still returns true.
                        while (serviceController.Status != ServiceControllerStatus.Running)
                        {
                            Thread.Sleep(100);
                            serviceController.Refresh();

                            if (++i >= (timeout * 10))
                            {
                                errorText = "ServiceStart - przekroczono czas oczekiwania";
                                break;
                            }
                        }
                    }

                    // The result comes from the last refreshed status, so a timeout gives false
                    // unless the service came up on the final poll.
                    if (serviceController.Status == ServiceControllerStatus.Running)
                        return true;
                }
            }
            catch (Exception ex)
            {
                CustomServices.errorText = "ServiceStart - " + ex.Message;
            }

            return false;
        }

        /// <summary>
        /// Works like ServiceStart but stops only from Running. A service that is already Stopped
        /// counts as success, which lets ServiceRestart start a stopped service. A paused service
        /// is not stopped and yields false.
        /// </summary>
        public static Boolean ServiceStop(string serviceName)
        {
            try
            {
                if (ServiceExist(serviceName))
                {
                    ServiceController serviceController = new ServiceController(serviceName);

                    if (serviceController.Status == ServiceControllerStatus.Running)
                    {                    
                        serviceController.Stop();

                        Int32 i = 0;
                        while (serviceController.Status != ServiceControllerStatus.Stopped)
                        {
                            Thread.Sleep(100);
                            serviceController.Refresh();

                            if (++i >= (timeout * 10))
                            {
                                errorText = "ServiceStop - przekroczono czas oczekiwania";
                                break;
                            }
                        }
                    }

                    if (serviceController.Status == ServiceControllerStatus.Stopped)
                        return true;
                }
            }
            catch (Exception ex)
            {
                CustomServices.errorText = "ServiceStop - " + ex.Message;
            }

            return false;
        }

        /// <summary>
        /// Pauses only from Running and waits for Paused. An already paused service returns true;
        /// any other state returns false. A service that does not accept pausing makes Pause throw,
        /// which is caught and gives false.
        /// </summary>
        public static Boolean ServicePause(string serviceName)
        {
            try
            {
                if (ServiceExist(serviceName))
                {
                    ServiceController serviceController = new ServiceController(serviceName);

                    if (serviceController.Status == ServiceControllerStatus.Running)
                    {
                        serviceController.Pause();

                        Int32 i = 0;
                        while (serviceController.Status != ServiceControllerStatus.Paused)
                        {
                            Thread.Sleep(100);
                            serviceController.Refresh();

                            if (++i >= (timeout * 10))
                            {
                                errorText = "ServicePause - przekroczono czas oczekiwania";
                                break;
                            }
                        }
                    }

                    if (serviceController.Status == ServiceControllerStatus.Paused)
                        return true;
                }
            }
            catch (Exception ex)
            {
                CustomServices.errorText = "ServicePause - " + ex.Message;
            }

            return false;
        }

        /// <summary>
        /// Any status other than Running triggers Continue, not only Paused. Where the controller
        /// refuses, the exception is caught and false is returned. An already running service
        /// returns true at once.
        /// </summary>
        public static Boolean ServiceResume(string serviceName)
        {
            try
            {
                if (ServiceExist(serviceName))
                {
                    ServiceController serviceController = new ServiceController(serviceName);

                    if (serviceController.Status != ServiceControllerStatus.Running)
                    {
                        serviceController.Continue();

                        Int32 i = 0;
                        while (serviceController.Status != ServiceControllerStatus.Running)
                        {
                            Thread.Sleep(100);
                            serviceController.Refresh();

                            if (++i >= (timeout * 10))
                            {
                                errorText = "ServiceResume - przekroczono czas oczekiwania";
                                break;
                            }
                        }
                    }

                    if (serviceController.Status == ServiceControllerStatus.Running)
                        return true;
                }
            }
            catch (Exception ex)
            {
                CustomServices.errorText = "ServiceResume - " + ex.Message;
            }

            return false;
        }

        /// <summary>
        /// Start is attempted only after a successful stop. A running service is stopped and then
        /// started, each step waiting up to timeout. A stopped service passes the stop step at once
        /// and is simply started. errorText shows the step that failed last.
        /// </summary>
        public static Boolean ServiceRestart(string serviceName)
        {            
            if (ServiceStop(serviceName))
                if (ServiceStart(serviceName))
                    return true;

            return false;
        }

        /// <summary>
        /// Registers svcPath as an own-process, auto-start service and sends a start request right
        /// away. True means both creation and the start request succeeded; StartService does not
        /// wait for Running. Returns false when the control manager cannot be opened, when creation
        /// fails (errorText set, for example for an existing name), or when the start request
        /// fails.
        /// </summary>
        public static Boolean ServiceInstall(string svcPath, string svcName, string svcDispName)
        {
            CustomServices.errorText = string.Empty;

            Int32 SC_MANAGER_CREATE_SERVICE = 2;
            Int32 SERVICE_WIN32_OWN_PROCESS = 16;
            Int32 SERVICE_ERROR_NORMAL = 1;
            Int32 STANDARD_RIGHTS_REQUIRED = 983040;
            Int32 SERVICE_QUERY_CONFIG = 1;
            Int32 SERVICE_CHANGE_CONFIG = 2;
            Int32 SERVICE_QUERY_STATUS = 4;
            Int32 SERVICE_ENUMERATE_DEPENDENTS = 8;
            Int32 SERVICE_START = 16;
            Int32 SERVICE_STOP = 32;
            Int32 SERVICE_PAUSE_CONTINUE = 64;
            Int32 SERVICE_INTERROGATE = 128;
            Int32 SERVICE_USER_DEFINED_CONTROL = 256;
            // The bitwise OR of the rights listed above, requested on the new service handle.
            // StartService below needs its SERVICE_START bit.
            Int32 SERVICE_ALL_ACCESS = (STANDARD_RIGHTS_REQUIRED | SERVICE_QUERY_CONFIG | SERVICE_CHANGE_CONFIG | SERVICE_QUERY_STATUS | SERVICE_ENUMERATE_DEPENDENTS | SERVICE_START | SERVICE_STOP | SERVICE_PAUSE_CONTINUE | SERVICE_INTERROGATE | SERVICE_USER_DEFINED_CONTROL);

            Int32 SERVICE_AUTO_START_2 = 2;

            try
            {
                // Only the right to create services is requested from the control manager.
                IntPtr sc_handle = OpenSCManager(null, null, SC_MANAGER_CREATE_SERVICE);

                if (sc_handle != IntPtr.Zero)
                {
                    IntPtr sv_handle = CreateService(sc_handle, svcName, svcDispName, SERVICE_ALL_ACCESS, SERVICE_WIN32_OWN_PROCESS, SERVICE_AUTO_START_2, SERVICE_ERROR_NORMAL, svcPath, null, 0, null, null, null);

                    if (sv_handle == IntPtr.Zero)
                    {
                        CustomServices.errorText = "ServiceInstall - nie można utworzyć serwisu";
                        CloseServiceHandle(sc_handle);
                        return false;
                    }
                    else
                    {
                        // Zero from StartService means the start request failed.
                        Int32 run = StartService(sv_handle, 0, null);

                        if (run != 0)
                        {
                            CloseServiceHandle(sc_handle);
                            return true;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                throw e;
            }

            return false;
        }

        /// <summary>
        /// Opens the control manager, then the service with DELETE access, and asks for deletion.
        /// Both handles are closed before the result is checked. Windows removes the entry only
        /// once the service has stopped and its handles are released, which is why Program stops it
        /// first. Returns false if any step fails and leaves errorText untouched.
        /// </summary>
        public static Boolean ServiceUnInstall(string svcName)
        {
            {
                Int32 SC_MANAGER_ALL_ACCESS = 0x40000000;
                Int32 DELETE = 0x10000;
                IntPtr scm = OpenSCManager(null, null, SC_MANAGER_ALL_ACCESS);

                if (scm != IntPtr.Zero)
                {
                    IntPtr svc = OpenService(scm, svcName, DELETE);

                    if (svc != IntPtr.Zero)
                    {
                        Int32 delSvc = DeleteService(svc);
                        CloseServiceHandle(svc);
                        CloseServiceHandle(scm);

                        if (delSvc != 0)
                            return true;
                    }
                    else
                        CloseServiceHandle(scm);
                }
            }

            return false;
        }
    }
}
