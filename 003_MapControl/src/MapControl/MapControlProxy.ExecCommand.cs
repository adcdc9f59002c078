/*
 * Turns integer command codes from a host into map operations, and forwards map events back to a
 * listener that uses the same ILorraVio command interface. Initialize stores the listener, opens
 * an optional log file and creates the map form; commands then pass through ExecCommand, and most
 * go on to InternalExecCommand, which logs, dispatches and swallows exceptions. Outgoing events go
 * through ListenerExecCommand. Both directions draw sequence numbers from one static counter, so
 * the ids in the logs interleave.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows;
using LorraVio;
using DevExpress.Utils;
using DevExpress.XtraMap;
using Microsoft.CSharp.RuntimeBinder;

namespace MapControl;

public partial class MapControlProxy : ILorraVio
{
	/// <summary>
	/// Static, so every instance takes its call ids from the same counter.
	/// </summary>
	private static int m_logID = 0;

	/// <summary>
	/// Static, so writes from all instances to their log files are serialized on one lock.
	/// </summary>
	internal static object syncWriteToLog = new object();

	private object lock_AddItem = new object();

	/// <summary>
	/// Keeps the waypoint set that CommandTEST routed last; its count decides which set the next
	/// call builds.
	/// </summary>
	private List<RouteWaypoint> waypoints = new List<RouteWaypoint>();

	private object CommandTEST(object AParams)
	{
		if (mapForm == null)
		{
			return null;
		}
		// The "CALC" layer is created once and reused on later calls.
		InformationLayer informationLayer = (InformationLayer)mapForm.FindLayer("CALC");
		if (informationLayer == null)
		{
			informationLayer = new InformationLayer();
			informationLayer.Name = "CALC";
			informationLayer.ItemStyle.StrokeWidth = 5;
			informationLayer.ItemStyle.Stroke = Color.Green;
			informationLayer.HighlightedItemStyle.StrokeWidth = 5;
			informationLayer.HighlightedItemStyle.Stroke = Color.Blue;
			informationLayer.SelectedItemStyle.StrokeWidth = 5;
			informationLayer.SelectedItemStyle.Stroke = Color.Red;
			// With GenerateLayerItems off, the provider does not add route items to the layer; the
			// result arrives through RouteCalculated.
			informationLayer.DataProvider = new BingRouteDataProvider();
			((BingMapDataProviderBase)(BingRouteDataProvider)informationLayer.DataProvider).BingKey = "YOUR_BING_MAPS_KEY";
			((BingRouteDataProvider)informationLayer.DataProvider).GenerateLayerItems = false;
			((BingRouteDataProvider)informationLayer.DataProvider).RouteOptions.DistanceUnit = DistanceMeasureUnit.Kilometer;
			((BingRouteDataProvider)informationLayer.DataProvider).RouteOptions.Mode = BingTravelMode.Driving;
			((BingRouteDataProvider)informationLayer.DataProvider).RouteOptions.RouteOptimization = BingRouteOptimization.MinimizeTime;
			mapForm.mapClient.Layers.Add(informationLayer);
		}
		// The sets alternate: from 0 or 3 waypoints this builds the 2-point set, and from 2 the
		// else branch builds the 3-point set.
		if (waypoints.Count != 2)
		{
			waypoints.Clear();
			waypoints.Add(new RouteWaypoint("ZA", new GeoPoint(51.0746, 19.43395)));
			waypoints.Add(new RouteWaypoint("WY", new GeoPoint(51.01544, 4.06761)));
		}
		else if (waypoints.Count != 3)
		{
			waypoints.Clear();
			waypoints.Add(new RouteWaypoint("New York", new GeoPoint(41.145556, -73.995)));
			waypoints.Add(new RouteWaypoint("Oklahoma", new GeoPoint(36.131389, -95.937222)));
			waypoints.Add(new RouteWaypoint("Las Vegas", new GeoPoint(36.175, -115.136389)));
		}
		((BingRouteDataProvider)informationLayer.DataProvider).RouteCalculated += new BingRouteCalculatedEventHandler(BingRouteCalculatedEventHandler);
		((BingRouteDataProvider)informationLayer.DataProvider).CalculateRoute(waypoints);
		// CalculateRoute does not return the route, so the command returns null and the result
		// reaches the handler.
		return null;
	}

	/// <summary>
	/// Returns the MapItems whose attribute attrName matches at least one pattern. It returns an
	/// empty list if attrName is null or empty, or if likeArray or items is null.
	/// </summary>
	private List<MapItem> FindMapItems(IEnumerable<object> items, string attrName, List<System.Text.RegularExpressions.Regex> likeArray)
	{
		List<MapItem> collection = new List<MapItem>();
		if (!attrName.IsNullOrEmpty() && likeArray != null && items != null)
		{
			object lockObj = new object();
			// Items are tested in parallel, so the order of the result does not follow the input
			// order; the lock guards List.Add, which is not thread-safe.
			System.Threading.Tasks.Parallel.ForEach(items, delegate(object obj)
			{
				if (obj is MapItem)
				{
					string value = ((NamedItemNotificationCollection<MapItemAttribute>)((MapItem)obj).Attributes)[attrName]?.Value?.ToString();
					if (!value.IsNullOrEmpty())
					{
						foreach (System.Text.RegularExpressions.Regex item in likeArray)
						{
							if (item.IsMatch(value))
							{
								lock (lockObj)
								{
									collection.Add((MapItem)obj);
								}
								// Stopping at the first matching pattern adds each item at most
								// once.
								break;
							}
						}
					}
				}
			});
		}
		return collection;
	}

	/// <summary>
	/// Formats AParams as a string and parses it as JSON. It returns null when the params are null,
	/// or when the form is required and missing.
	/// </summary>
	private dynamic GetJson(object AParams, bool ACheckMapForm = true)
	{
		if (ACheckMapForm && mapForm == null)
		{
			return null;
		}
		if (AParams == null)
		{
			return null;
		}
		return $"{AParams}".JsonToDynamicObject();
	}

	/// <summary>
	/// Null and empty entries are skipped, so ["a", null, ""] yields ["a"]; a null or empty input
	/// yields an empty list.
	/// </summary>
	private List<string> GetLikePatternsString(dynamic likePatternArray)
	{
		List<string> list = new List<string>();
		if ((likePatternArray?.Count ?? 0) > 0)
		{
			foreach (dynamic item in (System.Collections.IEnumerable)likePatternArray)
			{
				string text = item?.ToString();
				if (!text.IsNullOrEmpty())
				{
					list.Add(text);
				}
			}
			return list;
		}
		return list;
	}

	/// <summary>
	/// Skips entries the same way as GetLikePatternsString, but turns each kept entry into a Regex
	/// through LikeRegex, for use by FindMapItems.
	/// </summary>
	private List<System.Text.RegularExpressions.Regex> GetLikePatternsRegex(dynamic likePatternArray)
	{
		List<System.Text.RegularExpressions.Regex> list = new List<System.Text.RegularExpressions.Regex>();
		if ((likePatternArray?.Count ?? 0) > 0)
		{
			foreach (dynamic item in (System.Collections.IEnumerable)likePatternArray)
			{
				string text = item?.ToString();
				if (!text.IsNullOrEmpty())
				{
					list.Add(text.LikeRegex());
				}
			}
			return list;
		}
		return list;
	}

	private dynamic InternalExecCommand(int ACommand, dynamic AParams)
	{
		// The id pairs the entry line of a call with its exit line in the log.
		int num = ++m_logID;
		try
		{
			Logger.information("...MAP:[{0}]==>> cmd:{1}:{2}".FormatArgs(num, ACommand, (MapControlCommand)ACommand), null);
			WriteToLog("...MAP:[{0}]==>> cmd:{1}, params:{2}", num, ACommand, AParams);
			switch ((MapControlCommand)ACommand)
			{
			case MapControlCommand.mccAddItems:
				return CommandAddItem(AParams);
			case MapControlCommand.mccClearLayer:
				return CommandClearLayer(AParams);
			case MapControlCommand.mccDispose:
				return CommandDispose(AParams);
			case MapControlCommand.mccGetHandle:
				// Returns IntPtr.Zero before Initialize, when no form exists.
				return mapForm?.Handle ?? IntPtr.Zero;
			case MapControlCommand.mccGetSelectedItems:
				return CommandGetSelectedItems(AParams);
			case MapControlCommand.mccInitLayer:
				return CommandInitLayer(AParams);
			case MapControlCommand.mccInvalidate:
				return CommandInvalidate(AParams);
			case MapControlCommand.mccSelectItems:
				return CommandSelectItems(AParams);
			case MapControlCommand.mccZoomToFit:
				return CommandZoomToFit(AParams);
			case MapControlCommand.mccAddItemSQL:
				return null;
			case MapControlCommand.mccTEST:
				return CommandTEST(AParams);
			case MapControlCommand.mccTestFromDB:
				return null;
			default:
				return null;
			}
		}
		catch (Exception ex)
		{
			// The exception is logged and swallowed, so a failing command returns null to the
			// caller.
			Logger.exception(ex, "InternalExecCommand([{0}] cmd:{1}:{2})".FormatArgs(num, ACommand, (MapControlCommand)ACommand));
		}
		finally
		{
			// Runs on success and on failure, so every entry line gets a matching exit line.
			Logger.information("...MAP:[{0}]<<== cmd:{1}:{2}".FormatArgs(num, ACommand, (MapControlCommand)ACommand), null);
			WriteToLog("...MAP:[{0}]<<== cmd:{1}", num, ACommand);
		}
		return null;
	}

	private void WriteToLog(string format, params object[] args)
	{
		lock (syncWriteToLog)
		{
			if (m_logStream != null)
			{
				// With no args the format is written as it is, so braces in it are never parsed as
				// placeholders.
				if (args == null || args.Length == 0)
				{
					m_logStream.WriteLine("{0} {1}".FormatArgs(DateTime.Now, format));
				}
				else
				{
					m_logStream.WriteLine("{0} {1}".FormatArgs(DateTime.Now, string.Format(format, args)));
				}
				// Flushing after every line keeps the file current if the process stops.
				m_logStream.Flush();
			}
		}
	}

	public IntPtr Initialize(dynamic AListener, dynamic AInitParams)
	{
		// CommandDispose runs first to release any previous state before a new form is built.
		m_Listener = AListener;
		CommandDispose(null);
		m_logStream = null;
		// The form check is skipped because the form is created only further down.
		dynamic json = GetJson(AInitParams, ACheckMapForm: false);
		string text = json?.log;
		if (!text.IsNullOrEmpty())
		{
			// append: false truncates an existing file at the "log" path.
			m_logStream = new System.IO.StreamWriter(text, append: false);
		}
		mapForm = new MapControlForm(AInitParams, this);
		return mapForm.Handle;
	}

	public bool SupportCommand(int ACommand)
	{
		switch ((MapControlCommand)ACommand)
		{
		case MapControlCommand.mccAddItems:
		case MapControlCommand.mccClearLayer:
		case MapControlCommand.mccDispose:
		case MapControlCommand.mccGetHandle:
		case MapControlCommand.mccGetSelectedItems:
		case MapControlCommand.mccInitLayer:
		case MapControlCommand.mccInvalidate:
		case MapControlCommand.mccSelectItems:
		case MapControlCommand.mccZoomToFit:
		case MapControlCommand.mccAddItemSQL:
		case MapControlCommand.mccTEST:
		case MapControlCommand.mccTestFromDB:
			return true;
		default:
			return false;
		}
	}

	public void ExecCommand(int ACommand, dynamic AParams, out dynamic Result)
	{
		// Codes 4 and 5 are handled here directly, without InternalExecCommand's logging and
		// exception handling; every other code is routed through it.
		switch (ACommand)
		{
		case 4:
			Result = CommandWriteToLog(AParams);
			break;
		case 5:
			Result = CommandInitAutoLogger(AParams);
			break;
		default:
			Result = InternalExecCommand(ACommand, AParams);
			break;
		}
	}

	public bool ListenerSupportCommand(int ACommand)
	{
		try
		{
			// A listener that is not an ILorraVio throws on the cast; the exception is logged and
			// the command counts as unsupported.
			return m_Listener != null && ((ILorraVio)m_Listener).SupportCommand(ACommand);
		}
		catch (Exception ex)
		{
			Logger.exception(ex, "ListenerSupportCommand(event:{0}:{1})".FormatArgs(ACommand, (MapControlEvents)ACommand));
			return false;
		}
	}

	public dynamic ListenerExecCommand(int ACommand, object AParams)
	{
		dynamic Result = null;
		// Unsupported events are not sent, and the result stays null.
		if (ListenerSupportCommand(ACommand))
		{
			int num = ++m_logID;
			try
			{
				Logger.information("...MAP:[{0}]==>> event:{1}:{2}".FormatArgs(num, ACommand, (MapControlEvents)ACommand), null);
				((ILorraVio)m_Listener).ExecCommand(ACommand, AParams, out Result);
			}
			catch (Exception ex)
			{
				// A failing listener yields null rather than passing the exception to the map.
				Result = null;
				Logger.exception(ex, "ListenerExecCommand([{0}] event:{1}:{2})".FormatArgs(num, ACommand, (MapControlEvents)ACommand));
			}
			finally
			{
				Logger.information("...MAP:[{0}]<<== event:{1}:{2}".FormatArgs(num, ACommand, (MapControlEvents)ACommand), null);
			}
		}
		return Result;
	}
}
