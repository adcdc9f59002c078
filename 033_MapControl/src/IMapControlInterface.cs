/*
 * Declares a COM-visible IUnknown map-control interface and an enum of integer command codes, from
 * mccDispose at -1 upward.
 */
using System.Runtime.InteropServices;

namespace MapControl
{
    public enum MapControlCommand { mccDispose = -1, mccGetHandle = 0, mccZoomToRegion = 1 };

    [ComVisible(true), Guid("F91748BF-C1DA-41FD-B2B9-81F3C50F169C"),
        InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IMapControl
    {
        [PreserveSig]
        nint Initialize(object AInitParams);

        /// <summary>
        /// U1 marshals the bool as a single byte.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        [PreserveSig]
        bool SupportCommand(int ACommand);

        [PreserveSig]
        void ExecCommand(int ACommand, object AParams, out object Result);
    }
}
