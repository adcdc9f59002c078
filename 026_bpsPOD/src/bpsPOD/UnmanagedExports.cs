/*
 * Exposes two Cdecl entry points to native callers; each creates a fresh worker object, forwards
 * its XML string argument and returns the worker's XML reply.
 */
using System.Runtime.InteropServices;

using RGiesecke.DllExport;

namespace bpsPOD {
	internal static class UnmanagedExports {

		[DllExport("getPODDocument", CallingConvention = CallingConvention.Cdecl)]
		static string getPODDocument(string Dane) {
			bpsPOD metoda = new bpsPOD();
			return metoda.getPODDocument(Dane);
		}

		[DllExport("sendAttachment", CallingConvention = CallingConvention.Cdecl)]
		static string sendAttachment(string Dane) {
			bps metoda = new bps();
			return metoda.sendAttachment(Dane);
		}

	}

}
