/*
 * Entry point that either registers or removes the Windows service through the Services helpers,
 * or hands control to the service runtime. The executable's directory is stored in Service.path
 * first. If the service is not registered, install mode is forced whatever the arguments, so a
 * plain launch installs it. Only a launch with no arguments, on a service that is already
 * registered, runs Service.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Diagnostics;
using System.ServiceProcess;
using Synetia;

namespace TelmeLio
{
    static class Program
    {
        /// <summary>
        /// Główny punkt wejścia dla aplikacji.
        /// </summary>
        static void Main(string[] args)
        {
            // The trailing backslash is needed because Service joins this value directly with
            // settings.ini and logs\ by string concatenation.
            Service.path = Path.GetDirectoryName(Application.ExecutablePath) + "\\";
            
            ServiceBase[] ServicesToRun;
            // ServiceExist also returns false when listing the services throws, so that case also
            // leads into the install branch.
            if (!Services.ServiceExist(Service.serviceName))
            {
                args=new string[]{"-install"};
            }
            if (args.Length > 0)
            {
                // A first argument other than the two handled ones matches no case, and Main
                // returns without doing anything.
                switch (args[0])
                {
                    case "-install":
                        if (Services.ServiceExist(Service.serviceName))
                            MessageBox.Show("Service został już wcześniej zainstalowany");
                        else
                        {
                            // The running assembly's file is registered as the service binary, and
                            // the name doubles as the display name. ServiceInstall also starts the
                            // service, so its OnStart runs right away.
                            if (Services.ServiceInstall(System.Reflection.Assembly.GetExecutingAssembly().Location, Service.serviceName, Service.serviceName))
                            {
                                MessageBox.Show("Service został zainstalowany");

                                if (!EventLog.SourceExists("Synetia.Fenmedor"))
                                {
                                    try
                                    {
                                        EventLog.CreateEventSource("Service.Synetia", "Synetia.Fenmedor");
                                    }
                                    catch (Exception ex)
                                    {
                                        MessageBox.Show(ex.Message);
                                    }
                                }
                            }
                            else
                                MessageBox.Show("Service nie został zainstalowany \n (możliwy brak uprawnienień. Instalację trzeba wykonać z uprawnieniami administratora)");
                        }
                        break;
                    case "-uninstall":
                        if (Services.ServiceExist(Service.serviceName))
                        {
                            // The stop result is not checked, so removal is attempted even when
                            // the service does not stop within Services.timeout seconds.
                            Services.ServiceStop(Service.serviceName);
                            if (Services.ServiceUnInstall(Service.serviceName))
                                MessageBox.Show("Service został odinstalowany");
                            else
                                MessageBox.Show("Service nie został odinstalowany \n (możliwy brak uprawnienień. Instalację trzeba wykonać z uprawnieniami administratora)");
                        }
                        else
                            MessageBox.Show("Service nie został zainstalowany, więc nie można go odinstalować");
                        break;
                }
            }
            else
            {
                ServicesToRun = new ServiceBase[] 
				{ 
					new Service() 
				};
                // Blocks until the service control manager stops the service.
                ServiceBase.Run(ServicesToRun);
            }
        }
    }
}
