/*
 * Reads and writes single INI entries through the Windows kernel32 private-profile functions. The
 * object holds a file name that every call falls back on when the caller passes a null, empty or
 * whitespace iniFileName. The COM-visible IIniFile interface exposes that stored name and both
 * calls to COM clients.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Security;
using System.Security.Cryptography;

namespace fenmeDor
{
    [Guid("30B23AB3-CCD6-4D21-8AE0-3FA7734A75C8")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComVisible(true)]
    public interface IIniFile : IInvokable, IDisposable
    {
        string fileName { get; set; }
        void WriteValue(string section, string key, string value, string iniFileName = null);
        string ReadValue(string section, string key, string defaultValue = null, string iniFileName = null);
    }

    public class IniFile : IIniFile
    {
        #region External

        [System.Runtime.InteropServices.DllImport("kernel32")]
        internal static extern long WritePrivateProfileString(string section, string key, string value, string iniFileName);
        [System.Runtime.InteropServices.DllImport("kernel32")]
        internal static extern int GetPrivateProfileString(string section, string key, string defaultValue, StringBuilder retVal, int size, string iniFileName);

        #endregion

        #region Object Model
        /// <summary>
        /// Serves as the fallback target for WriteValue and ReadValue. It is virtual, so subclasses
        /// can supply the name another way.
        /// </summary>
        public virtual string fileName { get; set; }

        #region Constructors / Destructors
        public IniFile()
        {
            fileName = null;
        }

        public IniFile(string iniFileName)
        {
            fileName = iniFileName;
        }

        /// <summary>
        /// This is an explicit implementation, so it is reachable only through an IDisposable or
        /// IIniFile reference. It only clears the stored name.
        /// </summary>
        void IDisposable.Dispose()
        {
            fileName = null;
        }
        #endregion
        #endregion

        public virtual void WriteValue(string section, string key, string value, string iniFileName = null)
        {
            // For example, WriteValue("A", "k", "v") writes to fileName, while passing "other.ini"
            // as the last argument targets that file instead.
            WritePrivateProfileString(section, key, value, (string.IsNullOrWhiteSpace(iniFileName) ? this.fileName : iniFileName));
        }

        public virtual string ReadValue(string section, string key, string defaultValue = null, string iniFileName = null)
        {
            // The 255-character buffer caps what comes back: the profile function truncates longer
            // values to fit, leaving at most 254 characters.
            StringBuilder result = new StringBuilder(255);
            // A null default becomes empty, so a missing key yields "" rather than null. The
            // function's returned length is ignored; the result is read from the buffer.
            GetPrivateProfileString( section, key, (defaultValue ?? string.Empty), result, 255, (string.IsNullOrWhiteSpace(iniFileName) ? this.fileName : iniFileName) );
            return result.ToString();
        }
    }
}
