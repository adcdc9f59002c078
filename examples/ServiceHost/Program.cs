// ServiceHost: does the Windows service manager's part for an installed service, and no more.
//   ServiceHost.exe PATH/Program.exe [SECONDS]
// Runs the program in its own application domain based in the program's folder (as its own process
// would be), creates its ServiceBase class, starts it (OnStart with no arguments), lets it run for
// SECONDS or until Enter, then stops it (OnStop).
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.ServiceProcess;
using System.Threading;

namespace ServiceHost
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length < 1)
            {
                Console.Error.WriteLine("usage: ServiceHost.exe PATH/Program.exe [SECONDS]");
                return 2;
            }
            var exe = Path.GetFullPath(args[0]);
            var setup = new AppDomainSetup
            {
                ApplicationBase = Path.GetDirectoryName(exe),
                ConfigurationFile = exe + ".config",
            };
            var domain = AppDomain.CreateDomain(Path.GetFileNameWithoutExtension(exe), null, setup);
            var service = (ServiceRunner)domain.CreateInstanceFromAndUnwrap(typeof(ServiceRunner).Assembly.Location, typeof(ServiceRunner).FullName);
            Console.WriteLine("starting " + service.Create(exe));
            service.Start();
            if (args.Length > 1)
                Thread.Sleep(TimeSpan.FromSeconds(double.Parse(args[1], System.Globalization.CultureInfo.InvariantCulture)));
            else
                Console.ReadLine();
            Console.WriteLine("stopping");
            service.Stop();
            AppDomain.Unload(domain);
            return 0;
        }
    }

    /// <summary>Lives in the program's domain: creates, starts and stops its ServiceBase class.</summary>
    public class ServiceRunner : MarshalByRefObject
    {
        ServiceBase service;

        public string Create(string exe)
        {
            var assembly = Assembly.LoadFrom(exe);
            var type = assembly.GetTypes().First(t => typeof(ServiceBase).IsAssignableFrom(t) && !t.IsAbstract);
            service = (ServiceBase)Activator.CreateInstance(type, true);
            return type.FullName;
        }

        public void Start() => Invoke("OnStart", new object[] { new string[0] });

        public void Stop() => Invoke("OnStop", new object[0]);

        void Invoke(string name, object[] args)
        {
            var method = service.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            method.Invoke(service, args);
        }
    }
}
