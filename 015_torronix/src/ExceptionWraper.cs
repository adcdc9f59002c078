using System.Web.Services.Protocols;

namespace torronix
{
    /// <summary>
    /// Turns a SOAP fault into the text TorronixIntf keeps as its last error: the fault message followed by the
    /// text of the fault's detail element (where the service names its exception, e.g. NotLoggedInException).
    /// </summary>
    public static class ExceptionWraper
    {
        public static string getDetailsFrom(SoapException e)
        {
            if (e.Detail == null || e.Detail.InnerText.Trim().Length == 0)
                return e.Message;
            return e.Message + " " + e.Detail.InnerText.Trim();
        }
    }
}
