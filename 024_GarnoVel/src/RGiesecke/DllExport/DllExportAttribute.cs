using System;
using System.Runtime.InteropServices;

namespace RGiesecke.DllExport
{
	[AttributeUsage(AttributeTargets.Method, AllowMultiple = false)]
	internal class DllExportAttribute : Attribute
	{
		/// <summary>
		/// Leaves ExportName null and CallingConvention at its enum default.
		/// </summary>
		public DllExportAttribute()
		{
		}

		/// <summary>
		/// Without an explicit convention the export defaults to StdCall, unlike the Cdecl exports
		/// in Calrarel.cs.
		/// </summary>
		public DllExportAttribute(String exportName)
			: this(exportName, CallingConvention.StdCall)
		{
		}

		public DllExportAttribute(String exportName, CallingConvention callingConvention)
		{
			ExportName = exportName;
			CallingConvention = callingConvention;
		}

		public CallingConvention CallingConvention { get; set; }
		public String ExportName { get; set; }
	}
}
