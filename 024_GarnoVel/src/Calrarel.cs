/*
 * Exposes two unmanaged Cdecl entry points that pass an XML string to Calrarel.SendImportRequest
 * and return its string reply; any exception comes back as its message text instead.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using RGiesecke.DllExport;

namespace GarnoVel {
  internal static class UnmanagedExports {

    [DllExport("transport_to_garnovel", CallingConvention.Cdecl)]
    private static String SendToGarnoVel(String xml) {
      try {
        DllExport.Calrarel calrarel = new DllExport.Calrarel();
        var res = calrarel.SendImportRequest(xml, "");
        return res;
      } catch (Exception e) {
        // Errors return as plain text, so the native caller gets no separate failure signal.
        return e.Message;
      }
    }

    [DllExport("send_route_to_garnovel", CallingConvention.Cdecl)]
    private static String SendRouteToGarnoVel(String xml) {
      try {
        DllExport.Calrarel calrarel = new DllExport.Calrarel();
        // The "ROUTE" argument is the only difference from transport_to_garnovel, which passes an
        // empty string.
        var res = calrarel.SendImportRequest(xml, "ROUTE");
        return res;
      } catch (Exception e) {
        return e.Message;
      }
    }

  }

  public class Result {
    public String id;
    /// <summary>
    /// Starts as an empty list, not null.
    /// </summary>
    public List<String> results = new List<string>();
  }

}
