/*
 * Chooses between installing, uninstalling and running the service from whether it is registered
 * and from the first argument, and reports install and uninstall results in message boxes. While
 * the service is not registered, every launch becomes an install. Once it is registered,
 * "-uninstall" removes it and a launch with no arguments hands control to the service host.
 */
using System;
using System.ServiceProcess;
using System.Reflection;
using System.IO;
using System.Windows.Forms;
using System.Diagnostics;

namespace MellaroService
{
    static class Program
    {
        /// <summary>
        /// Main entry point for this Application
        /// </summary>
        static void Main(string[] args)
        {
            // The trailing backslash lets Service append file names directly, so the folder plus
            // "settings.ini" forms a full path.
            Service.path = Path.GetDirectoryName(Application.ExecutablePath) + @"\";
            // Any launch before registration, with or without arguments, is rewritten to
            // "-install". The already-installed message below can therefore only appear when
            // "-install" is passed explicitly.
            if (!Services.ServiceExist(Service.serviceName))
            {
                args = new string[1];
                args[0] = "-install";
            }
            
            if (args.Length > 0)
            {
                // A first argument other than these two matches no case, so the program exits
                // without running the service.
                switch (args[0])
                {
                    case "-install":
                        if (Services.ServiceExist(Service.serviceName))
                            MessageBox.Show("Service został już wcześniej zainstalowany");
                        else
                        if (!Services.ServiceInstall(Assembly.GetExecutingAssembly().Location, Service.serviceName, Service.serviceName))
                            MessageBox.Show("Service nie został zainstalowany \n (możliwy brak uprawnienień. Instalację trzeba wykonać z uprawnieniami administratora)");
                        else
                        {
                            MessageBox.Show("Service został zainstalowany");
                            // This source and log pair is the same one the Service constructor
                            // assigns to its event log. A creation failure is only shown and does
                            // not undo the install.
                            if (!EventLog.SourceExists("Mellaro.Service"))
                            {
                                try
                                {
                                    System.Diagnostics.EventLog.CreateEventSource("Mellaro.Service", "Mellaro.Fenmedor");
                                }
                                catch (Exception ex)
                                {
                                    MessageBox.Show(ex.Message);
                                }
                            }
                        }
                        break;
                    case "-uninstall":
                        if (!Services.ServiceExist(Service.serviceName))
                            MessageBox.Show("Service nie został zainstalowany, więc nie można go odinstalować");
                        else
                        {
                            // The stop result is ignored, so deletion is attempted even if the
                            // wait in ServiceStop timed out.
                            Services.ServiceStop(Service.serviceName);
                            if (!Services.ServiceUnInstall(Service.serviceName))
                                MessageBox.Show("Service nie został odinstalowany \n (możliwy brak uprawnienień. Instalację trzeba wykonać z uprawnieniami administratora)");
                            else
                                MessageBox.Show("Service został odinstalowany");
                        }
                        break;
                }
            }
            else
            {
                ServiceBase[] ServicesToRun;
                ServicesToRun = new ServiceBase[] 
                { 
                    new Service() 
                };
                ServiceBase.Run(ServicesToRun);
            }
        }
    }
}
