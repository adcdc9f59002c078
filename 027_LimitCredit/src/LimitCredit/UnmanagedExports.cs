/*
 * Exposes Limit.GetLimit as an unmanaged stdcall export named GetLimit, creating a new Limit for
 * each call.
 */
using RGiesecke.DllExport;
using System.Runtime.InteropServices;

namespace LimitCredit
{
    static class UnmanagedExports
    {
        [DllExport("GetLimit", CallingConvention = CallingConvention.StdCall)]
        static string GetLimit(string url, string companyId)
        {
            Limit l = new Limit();
            return l.GetLimit(url, companyId);
        }
    }
}
