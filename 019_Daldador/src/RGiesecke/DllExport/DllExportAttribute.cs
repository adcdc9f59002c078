/*
 * Marks a method to be exported as an unmanaged entry point, with an optional export name and
 * calling convention.
 */
using System;
using System.Runtime.InteropServices;

namespace RGiesecke.DllExport {

  /// <summary>
  /// Allowed at most once per method.
  /// </summary>
  [System.AttributeUsage(System.AttributeTargets.Method, AllowMultiple = false)]
  class DllExportAttribute : Attribute {
    CallingConvention _callingConvention;
    string _exportName = null;
    /// <summary>
    /// Leaves ExportName null and the calling convention unset.
    /// </summary>
    public DllExportAttribute() { }
    /// <summary>
    /// A name alone defaults the calling convention to StdCall.
    /// </summary>
    public DllExportAttribute(string exportName)
      : this(exportName, CallingConvention.StdCall) { }
    public DllExportAttribute(string exportName, CallingConvention callingConvention) { ExportName = exportName; CallingConvention = callingConvention; }
    public CallingConvention CallingConvention { get { return _callingConvention; } set { _callingConvention = value; } }
    public string ExportName { get { return _exportName; } set { _exportName = value; } }
  }
}
