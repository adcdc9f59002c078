using System.Web;
using System.Security.Cryptography.X509Certificates;
using System.Xml.Serialization;

using wsPocztexIntf.api4TT;

namespace wsPocztexIntf
{
    //Eksportowane funkcje DLL obsługi API Pocztex
    //-----------------------------
    internal  static class DllExportFunction
    {
        /// <summary>
        /// Each entry point builds a new PocztexIntf per call, so no state carries over between
        /// calls; the string passed in goes straight to the matching method.
        /// </summary>
        private static string sprawdzPrzesylke(string Dane)
        {

            PocztexIntf intf = new PocztexIntf();
            return intf.sprawdzPrzesylke(Dane);
        }

        private static string wydrukujEtykiete(string Dane)
        {
            PocztexIntf intf = new PocztexIntf();
            return intf.wydrukujEtykiete(Dane);
        }

        private static string zapiszList(string Dane)
        {
            PocztexIntf intf = new PocztexIntf();
            return intf.zapiszList(Dane);
        }

        private static string zapiszListKurier48(string Dane)
        {
            PocztexIntf intf = new PocztexIntf();
            return intf.zapiszListKurier48(Dane);
        }

        private static string zapiszListPolecony(string Dane)
        {
            PocztexIntf intf = new PocztexIntf();
            return intf.zapiszListPolecony(Dane);
        }

        /// <summary>
        /// Same pattern as the others: one fresh instance, its string result returned unchanged.
        /// </summary>
        private static string clearEnvelope(string Dane)
        {
            PocztexIntf intf = new PocztexIntf();
            return intf.clearEnvelope(Dane);
        }

        private static string sendEnvelope(string Dane)
        {
            PocztexIntf intf = new PocztexIntf();
            return intf.sendEnvelope(Dane);
        }

    }
}
