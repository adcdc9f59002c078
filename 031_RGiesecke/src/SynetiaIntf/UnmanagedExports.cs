/*
 * Exposes one shared web service client to unmanaged callers through stdcall exports that report
 * failure as returned text or false rather than by throwing. Init creates and initializes the
 * static client, InitProxy and ListTaboras use it, and Close drops it, so Init must run before the
 * others. If it has not, the null client throws and the caught exception message is returned
 * instead.
 */
using System;
using Synetia;
using RGiesecke.DllExport;
using System.Runtime.InteropServices;
namespace SynetiaIntf
{
    static class UnmanagedExports
    {
        /// <summary>
        /// Shared by every export; null until Init runs and again after Close.
        /// </summary>
        private static Webservice ws = null;

       

        /// <summary>
        /// Creates and initializes the web service client.
        /// </summary>
        [DllExport("NovalokiInit", CallingConvention = CallingConvention.StdCall)] 
        static string Init()
        {
            try
            {
                ws = new Webservice();
               
                
                ws.Init();
                // Returned on success as well, so callers receive whatever error text the client
                // holds after initializing.
                return ws.errorText;
            }
            catch (Exception ex)
            {
                return ex.Message;
            }

        }//Init

        /// <summary>
        /// Configures the proxy of the web service client.
        /// </summary>
        [DllExport("NovalokiInitProxy", CallingConvention = CallingConvention.StdCall)]
        static string InitProxy(string user, string pass, string host, string port, bool byDefault)
        {
            try
            {
                ws.InitProxy(user, pass, host, port, byDefault);


                
                return ws.errorText;
            }
            catch (Exception ex)
            {
                return ex.Message;
            }

        }//InitProxy

        [DllExport("ListTaboras", CallingConvention = CallingConvention.StdCall)]
        static string TaborList(string user,string pass)
        {
           
            string _sid = "";
      
            try
            {
               
                _sid = ws.Login(user, pass,"3");
                
                // An empty session id is treated as a failed login, and the client's error text is
                // returned in place of data.
                if (_sid != "")
                {
                

                    string assest;
                    assest = ws.getAssetsInfo(_sid);
                   
                    // An empty asset string also counts as failure and is answered with the
                    // client's error text.
                    if (assest != "")
                    {
                        
                        return assest;

                    }
                    else
                    {
                    return ws.errorText;
                    }

                    
                }
                else
                {
                
                    return ws.errorText;
                }

            }
            
   
            catch (Exception ex)
            {
                // Any exception, including the null client before Init, becomes its message as the
                // return value.
                return ex.Message;
            }

        }
        [DllExport("NovalokiClose", CallingConvention = CallingConvention.StdCall)]
        static bool Close()
        {
            try
            {
                // Later exports then fail on the null client until Init runs again.
                ws = null;
               
                return true;
            }
            catch (Exception ex)
            {
                
                return false;
            }

        }//Close
    }
}
