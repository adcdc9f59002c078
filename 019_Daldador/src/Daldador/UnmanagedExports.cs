/*
 * Exposes static entry points to unmanaged callers, all sharing one webservice object held in a
 * static field. Init creates and configures it and must run before InitProxy or TaborList, which
 * otherwise fail and return the exception message. Close drops the object. Each export returns
 * text (or a flag) instead of letting an exception escape.
 */
using System;
using RGiesecke.DllExport;


namespace Daldador
{
    static class UnmanagedExports

    {
        /// <summary>
        /// Null until Init runs, and null again after Close.
        /// </summary>
        private static Mellaro.Webservice ws = null;

        [DllExport]
        static string Init(string company, string user, string pass)
        {
            try
            {
                ws = new Mellaro.Webservice();
                // Configuration failures come back through errorText rather than as exceptions.
                ws.Init(company, user, pass);             
                return ws.errorText;
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }

        [DllExport]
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
        }

        [DllExport]
        static string TaborList()
        {
            try
            {
                return ws.ListObjects();
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }


        [DllExport]
        static bool Close()
        {
            try
            {
                // Only releases the reference; no method of the object is called.
                ws = null;
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
