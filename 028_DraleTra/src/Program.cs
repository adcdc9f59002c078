/*
 * Entry point that picks the run mode from the first command-line argument. With no arguments it
 * runs as a Windows service. "-testapp" opens Form1 as a desktop window, and "-install" or
 * "-uninstall" register or remove the service through FenmeDor.CustomServices, with results shown
 * in message boxes. The arguments are compared after ToLower, so case does not matter, and any
 * other argument does nothing. Service.path is set before any mode runs because Service builds its
 * settings and log paths from it.
 */
using System;
using System.Windows.Forms;
using System.ServiceProcess;
using System.IO;
using System.Reflection;

namespace DraleTra
{
    static class Program
    {
        static void Main(string[] args)
        {
            // The program's own folder (under a service host such as mono-service the host's exe is the
            // process's executable).
            Service.path = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\";
            // The service control manager starts the exe with no arguments, so this branch is the
            // one taken once the service is installed.
            if (args.Length == 0)
            {
                ServiceBase.Run(new ServiceBase[] { new Service() });
            }
            else if (args[0].ToLower() == "-testapp")
            {
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(true);
                Application.Run(new Form1());
            }
            else if (args[0].ToLower() == "-install")
            {
                // Installing twice is refused before any change is made.
                if (FenmeDor.CustomServices.ServiceIsInstalledEnum(Service.serviceName))
                {
                    MessageBox.Show("Serwis został już wcześniej zainstalowany.");
                    return;
                }
                else if (FenmeDor.CustomServices.ServiceInstall(Assembly.GetExecutingAssembly().Location, Service.serviceName, Service.serviceName))
                {
                    MessageBox.Show("Serwis został zainstalowany.");
                    // The source and log names must match what the Service constructor assigns to
                    // its EventLog, or its WriteEntry calls will not find the source.
                    if (!System.Diagnostics.EventLog.SourceExists("Galvedex.FenmeDor"))
                    {
                        try
                        {
                            //일단 이 코드는 관리자 권한이 아닌계정(사용자에 의해 제한된 계정)에서는 실행할 수가 어쨌든 없슴
                            System.Diagnostics.EventLog.CreateEventSource("Service.Galvedex", "Galvedex.FenmeDor");
                        }
                        catch (Exception e)
                        {
                            // A failure here is only reported; the service stays installed even
                            // without its event source.
                            MessageBox.Show(e.Message);
                        }
                    }
                }
                else
                {
                    MessageBox.Show("Serwis nie został zainstalowany \n (możliwy brak uprawnienień. Instalację trzeba wykonać z uprawnieniami administratora).");
                }
            }
            else if (args[0].ToLower() == "-uninstall")
            {
                if (!FenmeDor.CustomServices.ServiceIsInstalledEnum(Service.serviceName))
                {
                    MessageBox.Show("Serwis nie został zainstalowany, więc nie można go odinstalować.");
                    return;
                }
                // The service is stopped before removal, and the result of the stop is not
                // checked.
                FenmeDor.CustomServices.ServiceStop(Service.serviceName);
                if (FenmeDor.CustomServices.ServiceUnInstall(Service.serviceName))
                {
                    MessageBox.Show("Serwis został odinstalowany.");
                }
                else
                {
                    MessageBox.Show("Serwis nie został odinstalowany \n (możliwy brak uprawnienień. Instalację trzeba wykonać z uprawnieniami administratora).");
                }
            }
        }

    }
}
