/*
 * Declares a COM-visible contract for INI-style settings. It covers loading and saving the whole
 * content through a stream or a named file, and reading, writing, deleting and listing keys by
 * section. It also inherits IInvokable and IDisposable. The fixed Guid gives COM clients a stable
 * interface identity.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.IO;
using System.Security;
using System.Security.Cryptography;
using Newtonsoft.Json.Linq;

namespace fenmeDor
{
    [Guid("F137379C-621B-4D82-8745-CF34B1776A0B")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComVisible(true)]
    public interface IIniConfig : IInvokable, IDisposable
    {
        #region Methods
        void Load(Stream input);
        void LoadFromFile(string iniFileName);
        void Save(Stream output);
        void SaveToFile(string iniFileName);
        void DeleteKey(string section, string key);
        string[] EnumSection(string section);
        /// <summary>
        /// Callers that omit defaultValue pass null.
        /// </summary>
        string ReadValue(string section, string key, string defaultValue = null);
        void WriteValue(string section, string key, string value);
        #endregion
    }    
}
