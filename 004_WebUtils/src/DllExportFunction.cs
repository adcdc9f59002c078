/*
 * Exposes the library's helpers as unmanaged entry points through the DllExport attribute, so
 * non-.NET code can call them with plain strings and an int. Each export creates a new helper
 * object, makes one call to it and passes its string result straight back. The exports hold no
 * state of their own between calls.
 */
using RGiesecke.DllExport;

namespace WebUtils
{
    static class DllExportFunction
    {
        /// <summary>
        /// The export takes message before authorization, but PostMessage expects authorization
        /// first, so the call passes the two in swapped positions.
        /// </summary>
        [DllExport]
        static string postMessage(string url, string contentType, string user, string password, string message, string autorization)
        {
            WebUtils w = new WebUtils();
            return w.PostMessage(url, contentType, user, password, autorization, message);
        }

        /// <summary>
        /// The arguments are reordered in the same way as postMessage before calling
        /// PostMessage2base64, which returns the response body Base64-encoded.
        /// </summary>
        [DllExport]
        static string postMessage2Base64(string url, string contentType, string user, string password, string message, string autorization)
        {
            WebUtils w = new WebUtils();
            return w.PostMessage2base64(url, contentType, user, password, autorization, message);
        }

        [DllExport]
        static string WriteBase64StringToFile(string filename, string base64String)
        {
            Base64Utils w = new Base64Utils();
            return w.WriteBase64StringToFile(filename, base64String);
        }

        [DllExport]
        static string WriteFile2Base64String(string filename)
        {
            Base64Utils w = new Base64Utils();
            return w.WriteFile2Base64String(filename);
        }


        /// <summary>
        /// GET request with the same authentication options as the POST exports but no request
        /// body.
        /// </summary>
        [DllExport]
        static string getMessage(string url, string contentType, string user, string password, string autorization)
        {
            WebUtils w = new WebUtils();
            return w.GetMessage(url, contentType, user, password, autorization);
        }

        [DllExport]
        static string print2IP(string IPAdress, int port, string content)
        {
            PrintUtils p = new PrintUtils();
            return p.Print2IP(IPAdress, port, content);
        }

        /// <summary>
        /// Full-featured export: every argument is forwarded in order to SendMessage, which handles
        /// any HTTP method, extra headers given as XML, and output files.
        /// </summary>
        [DllExport]
        static string sendMessage(string method, string url, string contentType, string accept, string user, string password, string autorization, string message, string fileMessageName, string headers, string responseToBinaryFileName)
        {
            WebUtils w = new WebUtils();
            return w.SendMessage(method, url, contentType, accept, user, password, autorization, message, fileMessageName, headers, responseToBinaryFileName);
        }
        
        /// <summary>
        /// Passes its single string argument to JASDMSUtils.wyslijPlikdoCRD and returns that
        /// method's result unchanged.
        /// </summary>
        [DllExport]
        static string wyslijPlikdoCRD(string dane)
        {
            JASDMSUtils j = new JASDMSUtils();
            return j.wyslijPlikdoCRD(dane);
        }
    }
}
