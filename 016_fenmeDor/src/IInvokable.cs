using System.Runtime.InteropServices;

namespace fenmeDor
{
    /// <summary>
    /// Common COM base of the fenmeDor interfaces (IIniFile, IIniConfig, ISqlConnection,
    /// ISqlQuery) and the T of ClassFactory; it declares no members of its own.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComVisible(true)]
    public interface IInvokable
    {
    }
}
