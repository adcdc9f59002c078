/*
 * Marker attribute that gives a method's unmanaged export name and calling convention. The
 * constructors fill ExportName and CallingConvention, which default to null and StdCall. Because
 * of the Conditional attribute, uses of it are kept in compiled metadata only when the using
 * code's build defines the named symbol.
 */
using System;
using System.Runtime.InteropServices;

namespace RGiesecke.DllExport
{
	[
	System.AttributeUsage(System.AttributeTargets.Method, AllowMultiple = false),
	System.Diagnostics.Conditional("DllExport_MarkerAttribute_IsPresent_")
	]
    class DllExportAttribute : System.Attribute
    {
        public DllExportAttribute()
        {
        }
        /// <summary>
        /// A name-only constructor delegates with StdCall, matching the field default.
        /// </summary>
        public DllExportAttribute(string exportName)
            :
                this(exportName, System.Runtime.InteropServices.CallingConvention.StdCall)
        {
        }
        public DllExportAttribute(string exportName, System.Runtime.InteropServices.CallingConvention callingConvention)
        {
            this.ExportName = exportName;
            this.CallingConvention = callingConvention;
        }
        private System.Runtime.InteropServices.CallingConvention callingConvention = System.Runtime.InteropServices.CallingConvention.StdCall;
        public System.Runtime.InteropServices.CallingConvention CallingConvention
        {
            get
            {
                return this.callingConvention;
            }
            set
            {
                this.callingConvention = value;
            }
        }
        /// <summary>
        /// Stays null when the parameterless constructor is used and the property is not set.
        /// </summary>
        private string exportName = null;
        public string ExportName
        {
            get
            {
                return this.exportName;
            }
            set
            {
                this.exportName = value;
            }
        }
    }
}
