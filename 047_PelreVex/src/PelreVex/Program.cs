/*
 * Entry point of a self-installing Windows service. If the service is not registered yet, the
 * program installs itself and creates the event log source. Otherwise the first argument picks the
 * mode: none runs under the service control manager, -testapp opens Form1, and -install and
 * -uninstall report through message boxes. Service.path is set first and is the folder Service
 * reads its settings from and writes logs to.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using FenmeDor;
using System.IO;
using System.Reflection;
using System.Diagnostics;
using System.Drawing;
using System.ServiceProcess;

namespace PelreVex
{
    public static class RichTextBoxExtensions
    {
        /// <summary>
        /// Moves the caret to the end so the color covers only the appended text. It then restores
        /// ForeColor at the new end so later text is not colored, and scrolls to show the text.
        /// </summary>
        public static void AppendText(this RichTextBox box, string text, Color color)
        {
            box.Select((box.Text ?? string.Empty).Length, 0);
            box.SelectionColor = color;
            box.AppendText(text);
            box.Select((box.Text ?? string.Empty).Length, 0);
            box.SelectionColor = box.ForeColor;
            box.ScrollToCaret();
        }
    }

    static class Program
    {
        static void Main(string[] args)
        {
            // The trailing backslash matters because Service builds file paths by plain
            // concatenation, such as path + "jalbero.settings.ini".
            Service.path = Path.GetDirectoryName(Application.ExecutablePath) + "\\";

            // An unregistered service overrides any arguments given, so even -testapp installs on
            // the first run.
            if (!Services.ServiceExist(Service.serviceName))
            {
                args = new string[1];
                args[0] = "-install";
            }

            // Install registers the executable without arguments, so this branch is how the
            // control manager launches the installed service.
            if (args.Length <= 0)
            {
               ServiceBase[] ServicesToRun;
               ServicesToRun = new ServiceBase[] { new Service() };
               ServiceBase.Run(ServicesToRun);
            }
            else
                if (args[0].ToLower() == "-testapp")
                {
                    Application.EnableVisualStyles();
                    Application.SetCompatibleTextRenderingDefault(true);
                    Application.Run(new Form1());
                }
                else
                    if (args[0].ToLower() == "-install")
                    {
                        if (Services.ServiceExist(Service.serviceName))
                            MessageBox.Show("Service został już wcześniej zainstalowany");
                        else
                        {
                            // The running executable becomes the service binary, and the key name
                            // doubles as the display name.
                            if (Services.ServiceInstall(Assembly.GetExecutingAssembly().Location, Service.serviceName, Service.serviceName) == false)
                                MessageBox.Show("Service nie został zainstalowany \n (możliwy brak uprawnienień. Instalację trzeba wykonać z uprawnieniami administratora)");
                            else
                            {
                                MessageBox.Show("Service został zainstalowany");

                                // The source and log names must match those set in the Service
                                // constructor. A failure to create them is only shown and does not
                                // undo the install.
                                if (!EventLog.SourceExists("Jalbero.fenmeDor"))
                                {
                                    try
                                    {
                                        EventLog.CreateEventSource("Service.Jalbero", "Jalbero.fenmeDor");
                                    }
                                    catch (Exception ex)
                                    {
                                        MessageBox.Show(ex.Message);
                                    }
                                }
                            }
                        }
                    }
                    else
                        if (args[0].ToLower() == "-uninstall")
                        {
                            if (!Services.ServiceExist(Service.serviceName))
                                MessageBox.Show("Service nie został zainstalowany, więc nie można go odinstalować");
                            else
                            {
                                // The stop result is ignored; deletion is requested either way.
                                Services.ServiceStop(Service.serviceName);

                                if (Services.ServiceUnInstall(Service.serviceName) == true)
                                    MessageBox.Show("Service został odinstalowany");
                                else
                                    MessageBox.Show("Service nie został odinstalowany \n (możliwy brak uprawnienień. Instalację trzeba wykonać z uprawnieniami administratora)");
                            }
                        }
        }
    }
}
