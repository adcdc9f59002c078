/*
 * Declares the IUnknown-based COM contract with a fixed GUID. Through it a host initializes the
 * component with a listener and sends it numbered commands, and results return directly because
 * PreserveSig is used.
 */
using System;
using System.Runtime.InteropServices;

namespace LorraVio
{
    [Guid("F91748BF-C1DA-41FD-B2B9-81F3C50F169C")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComVisible(true)]
    public interface ILorraVio
    {
        [PreserveSig()]
        IntPtr Initialize([MarshalAs(UnmanagedType.IUnknown)] object AListener, object AInitParams);
        [PreserveSig()]
        [return: MarshalAs(UnmanagedType.U1)]
        bool SupportCommand(int ACommand);
        [PreserveSig()]
        void ExecCommand(int ACommand, object AParams, out object Result);
    }
}
