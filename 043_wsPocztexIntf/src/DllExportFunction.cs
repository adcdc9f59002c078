/*
 * Exposes seven plain unmanaged entry points, each taking one string and returning one string, so
 * native callers can reach the Pocztex interface class. Every export builds a new PocztexIntf and
 * forwards the string unchanged to its same-named method, returning that method's result as is.
 */
using System.Web;
using System.Security.Cryptography.X509Certificates;
using System.Xml.Serialization;
using System.Runtime.InteropServices;

using wsPocztexIntf.api4TT;
using RGiesecke.DllExport;

namespace wsPocztexIntf
{
    //Eksportowane funkcje DLL obsługi API Pocztex
    //-----------------------------
    internal  static class DllExportFunction
    {
        /// <summary>
        /// DllExport publishes this private static method under the given name with stdcall, so the
        /// native caller must declare it stdcall; the export name, not the C# visibility, is what
        /// the caller binds to.
        /// </summary>
        [DllExport("sprawdzPrzesylke", CallingConvention = CallingConvention.StdCall)]
        private static string sprawdzPrzesylke(string Dane)
        {

            // A fresh instance per call means no PocztexIntf instance is reused between exported
            // calls.
            PocztexIntf intf = new PocztexIntf();
            return intf.sprawdzPrzesylke(Dane);
        }

        [DllExport("wydrukujEtykiete", CallingConvention = CallingConvention.StdCall)]
        private static string wydrukujEtykiete(string Dane)
        {
            PocztexIntf intf = new PocztexIntf();
            return intf.wydrukujEtykiete(Dane);
        }

        [DllExport("zapiszList", CallingConvention = CallingConvention.StdCall)]
        private static string zapiszList(string Dane)
        {
            PocztexIntf intf = new PocztexIntf();
            return intf.zapiszList(Dane);
        }

        [DllExport("zapiszListKurier48", CallingConvention = CallingConvention.StdCall)]
        private static string zapiszListKurier48(string Dane)
        {
            PocztexIntf intf = new PocztexIntf();
            return intf.zapiszListKurier48(Dane);
        }

        [DllExport("zapiszListPolecony", CallingConvention = CallingConvention.StdCall)]
        private static string zapiszListPolecony(string Dane)
        {
            PocztexIntf intf = new PocztexIntf();
            return intf.zapiszListPolecony(Dane);
        }

        [DllExport("clearEnvelope", CallingConvention = CallingConvention.StdCall)]
        private static string clearEnvelope(string Dane)
        {
            PocztexIntf intf = new PocztexIntf();
            return intf.clearEnvelope(Dane);
        }

        [DllExport("sendEnvelope", CallingConvention = CallingConvention.StdCall)]
        private static string sendEnvelope(string Dane)
        {
            PocztexIntf intf = new PocztexIntf();
            return intf.sendEnvelope(Dane);
        }

    }
}
