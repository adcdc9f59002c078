/*
 * Exposes three static methods as unmanaged stdcall entry points for native callers. Each converts
 * its object argument to a string, with null passed on as null. Each returns an XML string through
 * Result with its namespaces removed. Exceptions are caught and their message is placed in Result,
 * so errors come back as text and are not thrown across the native boundary.
 */
using System;
using System.Runtime.InteropServices;
using RGiesecke.DllExport;
using dalteza;
using dalteza.extensions;
using dalteza.models.simulation;
using dalteza.models.tacho;

namespace TachoStatLib
{
  internal static class UnmanagedExports
	{
    [DllExport("GetTachoDataXml", CallingConvention = CallingConvention.StdCall)]
    public static void GetTachoDataXml(Object ATachoRawDataXml, [Out]out Object Result)
    {
      try
      {
        // The raw data is read from its "tacho_raw_data" root element and then converted into a
        // TachoData object before it is serialized.
        var rawData = new TachoRawData().Load(ATachoRawDataXml == null ? null : ATachoRawDataXml.ToString(), "tacho_raw_data");
        var data = new TachoData().AssignFrom(rawData);
        Result = data.SerializeObject(null, false, false).WithoutNamespaces(null, true) ?? "";
      }
      catch (Exception err)
      {
        Result = err.Message;
      }
    }

    [DllExport("CalculateTachoStat", CallingConvention = CallingConvention.StdCall)]
    public static void CalculateTachoStat(Object ATachoDataXml, [Out]out Object Result)
    {
      try
      {
        // A null result from the chained calls becomes an empty string.
        Result = new TachoStat().Calculate(ATachoDataXml == null ? null : ATachoDataXml.ToString()).WithoutNamespaces(null, true) ?? "";
      }
      catch (Exception err)
      {
        Result = err.Message;
      }
    }

    [DllExport("CalculateETA", CallingConvention = CallingConvention.StdCall)]
    public static void CalculateETA(Object AParamsDataXml, [Out]out Object Result)
    {
      try
      {
        // Loads a "simulation" document and runs ExecuteNew; the null-conditional on the next line
        // turns a null result into an empty string.
        var x = new Simulation().Load(AParamsDataXml == null ? null : AParamsDataXml.ToString(), "simulation", true).ExecuteNew();
        Result = x?.SerializeObject(null, false, false).WithoutNamespaces(null, true) ?? "";
      }
      catch (Exception err)
      {
        Result = err.Message;
      }
    }
  }
}
