/*
 * Exposes static methods as StdCall native exports so a native host can call into the library.
 * Init switches the process-wide Galvedex.Ini settings to the library's own file, and Close
 * restores the earlier file name and reads it again, so calls made between them run under the
 * library's settings, including any proxy set through InitProxy. Each list export builds a fresh
 * Galvedex.Webservice, initialises it with the base URL and credentials, and returns the fetched
 * text. If that text is empty it returns a fixed message naming the list instead, and if anything
 * throws it returns the exception message.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;

using FenmeDor;
using RGiesecke.DllExport;

namespace GalvedexIntf
{
	public static class UnmanagedExports
	{
		// The settings file the process had before Init (the host's own, as 028's test window has).
		private static string hostIniFileName;

		/// <summary>
		/// The host's first call (028's test window: Init, then the lists, then Close). Reads the
		/// library's settings, galvedex.settings.ini beside GalvedexIntf.dll, so the proxy is taken
		/// from there; without the file the defaults stand. Returns an empty string on success and
		/// the exception message on failure.
		/// </summary>
		[DllExport("Init", CallingConvention = CallingConvention.StdCall)]
		public static string Init()
		{
			try
			{
				// Saved before ReadIni loads the library's file, so Close has the earlier name to
				// put back.
				hostIniFileName = Galvedex.Ini.IniFileName;
				Galvedex.Ini.ReadIni(Path.Combine(Path.GetDirectoryName(typeof(UnmanagedExports).Assembly.Location), "galvedex.settings.ini"));
				return String.Empty;
			}
			catch (Exception ex)
			{
				return ex.Message;
			}
		}

		/// <summary>
		/// Pairs every successful Init: the settings file the process had before Init is read again
		/// (none for a native host), so a host in the same process keeps its own settings. Returns true.
		/// </summary>
		[DllExport("Close", CallingConvention = CallingConvention.StdCall)]
		public static bool Close()
		{
			// Before any Init this field is still null, so Close depends on a prior successful
			// Init to restore anything meaningful.
			Galvedex.Ini.IniFileName = hostIniFileName;
			Galvedex.Ini.ReadIni();
			return true;
		}

		[DllExport("InitProxy", CallingConvention = CallingConvention.StdCall)]
		public static string InitProxy(string user, string pass, string host, string port, bool byDefault)
		{
			try
			{
				// The enable flag is true when byDefault is set or any of the four strings is
				// non-empty. For example, user "" and host "proxy" concatenate to "proxy", which
				// gives true. The concatenation treats null parts as empty, so all four empty with
				// byDefault false passes false.
				Galvedex.Ini.InitProxy((byDefault || (!String.IsNullOrEmpty(user + pass + host + port))), byDefault, user, pass, host, port);
				return String.Empty;
			}
			catch (Exception ex)
			{
				return ex.Message;
			}
		}

		[DllExport("AlertTypeList", CallingConvention = CallingConvention.StdCall)]
		public static string AlertTypeList(string baseUrl, string user, string pass, string clientId)
		{
			try
			{
				// A new Webservice is created per call, so no connection state is kept between
				// exports beyond the Ini settings.
				Galvedex.Webservice ws = new Galvedex.Webservice();
				ws.Init(baseUrl, user, pass);
				string text = ws.getAlertTypeList(clientId);
				// An empty result is replaced by the fixed message, so the host never receives an
				// empty string on this path and can treat empty only as Init or InitProxy success.
				if (!text.IsNullOrEmpty())
				{
					return text;
				}
				return "Błąd pobierania listy typów alarmów";
			}
			catch (Exception ex)
			{
				return ex.Message;
			}
			finally
			{
			}
		}

		[DllExport("EventTypeList", CallingConvention = CallingConvention.StdCall)]
		public static string EventTypeList(string baseUrl, string user, string pass, string clientId)
		{
			try
			{
				Galvedex.Webservice ws = new Galvedex.Webservice();
				ws.Init(baseUrl, user, pass);
				string text = ws.getEventTypeList(clientId);
				if (!text.IsNullOrEmpty())
					return text;
				return "Błąd pobierania listy typów zdarzeń";
			}
			catch (Exception ex)
			{
				return ex.Message;
			}
			finally
			{
			}
		}

		[DllExport("EventAttributeList", CallingConvention = CallingConvention.StdCall)]
		public static string EventAttributeList(string baseUrl, string user, string pass, string clientId)
		{
			try
			{
				Galvedex.Webservice ws = new Galvedex.Webservice();
				ws.Init(baseUrl, user, pass);
				string text = ws.getEventAttributeList(clientId);
				if (!text.IsNullOrEmpty())
					return text;
				return "Błąd pobierania listy rodzajów atrybutów zdarzeń";
			}
			catch (Exception ex)
			{
				return ex.Message;
			}
			finally
			{
			}
		}

		[DllExport("DriverList", CallingConvention = CallingConvention.StdCall)]
		public static string DriverList(string baseUrl, string user, string pass, string clientId)
		{
			try
			{
				Galvedex.Webservice ws = new Galvedex.Webservice();
				ws.Init(baseUrl, user, pass);
				string text = ws.getDriverList(clientId);
				if (!text.IsNullOrEmpty())
					return text;
				return "Błąd pobierania listy kierowców";
			}
			catch (Exception ex)
			{
				return ex.Message;
			}
			finally
			{
			}
		}

		[DllExport("TrailerList", CallingConvention = CallingConvention.StdCall)]
		public static string TrailerList(string baseUrl, string user, string pass, string clientId)
		{
			try
			{
				Galvedex.Webservice ws = new Galvedex.Webservice();
				ws.Init(baseUrl, user, pass);
				string text = ws.getTrailerList(clientId);
				if (!text.IsNullOrEmpty())
					return text;
				return "Błąd pobierania listy naczep";
			}
			catch (Exception ex)
			{
				return ex.Message;
			}
			finally
			{
			}
		}

		[DllExport("VehicleList", CallingConvention = CallingConvention.StdCall)]
		public static string VehicleList(string baseUrl, string user, string pass, string clientId)
		{
			string ret = null;
			// n records the last step reached. Only an exception escaping the inner handler
			// reaches the outer catch, which returns n together with whatever ret then holds, for
			// example "[9 ... message]".
			int n = 0;

			try
			{
				n = 1;
				n = 2;
				try
				{
					n = 3;
					Galvedex.Webservice ws = new Galvedex.Webservice();
					n = 4;
					ws.Init(baseUrl, user, pass);
					n = 5;
					ret = ws.getVehicleList(clientId);
					n = 6;
					if (!ret.IsNullOrEmpty())
					{
						n = 7;
						return ret;
					}
					n = 8;
					// Unlike the other exports, this path does not return here; it falls through
					// to the shared return of ret below.
					ret = "Błąd pobierania listy pojazdów";
				}
				catch (Exception ex)
				{
					n = 9;
					ret = ex.Message;
				}
				finally
				{
				}
			}
			catch
			{
				ret = "[{0} ... {1}]".FormatArgs(n, ret);
			}

			// Reached with either the fixed message, the exception message, or the formatted step
			// text.
			return ret;
		}

		[DllExport("ReportDefList", CallingConvention = CallingConvention.StdCall)]
		public static string ReportDefList(string baseUrl, string user, string pass, string clientId)
		{
			try
			{
				Galvedex.Webservice ws = new Galvedex.Webservice();
				ws.Init(baseUrl, user, pass);
				string text = ws.getReportDefList(clientId);
				if (!text.IsNullOrEmpty())
					return text;
				return "Błąd pobierania listy definicji raportów";
			}
			catch (Exception ex)
			{
				return ex.Message;
			}
			finally
			{
			}
		}

		[DllExport("ReportDef", CallingConvention = CallingConvention.StdCall)]
		public static string ReportDef(string reportId, string baseUrl, string user, string pass, string clientId)
		{
			try
			{
				Galvedex.Webservice ws = new Galvedex.Webservice();
				ws.Init(baseUrl, user, pass);
				// The export takes reportId first, but it is passed to getReportDef after
				// clientId.
				string text = ws.getReportDef(clientId, reportId);
				if (!text.IsNullOrEmpty())
					return text;
				// reportId is inserted into the message, so the host can see which report
				// definition failed.
				return "Błąd pobierania listy definicji raportu (id={0})".FormatArgs(reportId);
			}
			catch (Exception ex)
			{
				return ex.Message;
			}
			finally
			{
			}
		}
	}
}
