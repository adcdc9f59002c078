using System;
using System.Runtime.InteropServices;

namespace RGiesecke.DllExport
{
    /// <summary>
    /// A custom attribute for exporting a specific method so it can
    /// be called by unmanaged clients.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false)]
    class DllExportAttribute : Attribute
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DllExportAttribute"/> class.
        /// </summary>
        public DllExportAttribute()
        { }

        /// <summary>
        /// Initializes a new instance of the <see cref="DllExportAttribute"/> class with
        /// the custom exported name and the calling convention of StdCall.
        /// </summary>
        /// <param name="exportName">Name of the export.</param>
        public DllExportAttribute(string exportName)
            : this(exportName, CallingConvention.StdCall)
        { }

        /// <summary>
        /// Initializes a new instance of the <see cref="DllExportAttribute"/> class with
        /// the custom exported name and given calling convention.
        /// </summary>
        /// <param name="exportName">Name of the export.</param>
        /// <param name="callingConvention">The calling convention.</param>
        public DllExportAttribute(string exportName, CallingConvention callingConvention)
        {
            // Both values are stored unchecked, so a null or empty export name is accepted. The
            // parameterless constructor sets neither value, leaving ExportName null and
            // CallingConvention at the enum's zero value.
            this.ExportName = exportName;
            // The exports in SynetiaIntf pass the name positionally and set CallingConvention as a
            // named property. That property setter runs after this constructor and overwrites the
            // value assigned here.
            this.CallingConvention = callingConvention;
        }

        /// <summary>
        /// Gets or sets the calling convention of an exported function.
        /// </summary>
        /// <value>The calling convention.</value>
        public CallingConvention CallingConvention { get; set; }

        /// <summary>
        /// Gets or sets the name of an exported function.
        /// </summary>
        /// <value>The name of the export.</value>
        public string ExportName { get; set; }
    }

}
