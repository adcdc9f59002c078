/*
 * Exposes an unmanaged export that creates a map control and hands it to native callers as a COM
 * IUnknown pointer.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using DevExpress.XtraMap;

namespace MapControl
{
    public static class DllExports
    {
        /// <summary>
        /// Holds the most recently created control; each call to CreateMapControl replaces it.
        /// </summary>
        private static MapControl map;
        [RGiesecke.DllExport.DllExport]
        public static void CreateMapControl([MarshalAs(UnmanagedType.IUnknown)] out Object Result)
        {
            map = new MapControl();
            Result = map;
        }
    }
}
