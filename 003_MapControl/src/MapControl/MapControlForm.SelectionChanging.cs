/*
 * Sorts the items whose map selection is about to change into m_selected_ins and m_selected_del.
 * When the map proxy's listener supports the selection-changing command, the items' ids are sent
 * to it as JSON. Only the layer-and-id pairs it sends back are added, and every other item is
 * queued for removal. Without such a listener, the children of selected clusters are added
 * directly. A cluster item never lands in either list itself; its clustered children are sorted in
 * its place.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Windows;
using System.Windows.Input;
using System.Drawing.Drawing2D;

using DevExpress.XtraMap;
using LorraVio;

using System.Net.Sockets;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using MapControl;

namespace MapControl
{
	public partial class MapControlForm : Form
	{
		void mapClient_MapItemSelectionChanging(object sender, MapSelectionChangingEventArgs e)
		{
			// m_lock_selection_changing blocks re-entry while this handler runs, and the finally
			// block clears it even when an exception is thrown.
			if (!m_lock_selection_changing && !m_lock_selection_change)
			{
				m_lock_selection_changing = true;

				try
				{
					int selectionCount = 0;
					// Only when Ctrl alone is held does this count the already-selected
					// non-cluster items on all vector layers for the listener; otherwise the count
					// sent is 0.
					if (ModifierKeys == Keys.Control)
					{
						foreach (var layer in mapClient?.Layers)
						{
							if (layer is VectorItemsLayer)
							{
								foreach (MapItem item in ((VectorItemsLayer)layer).SelectedItems)
								{
									if ((item.ClusteredItems?.Count ?? 0) == 0)
										selectionCount++;
								}
							}
						}
					}

					// A lone cluster that the factory reports as already selected has all its
					// children queued for removal, and nothing else is done.
					if (e?.Selection?.Count == 1 && e?.Selection[0] is MapItem && ((MapItem)e?.Selection[0])?.ClusteredItems?.Count > 0 && CustomClusterItemFactory.IsSelectedMapItem((MapItem)e?.Selection[0]))
					{
						m_selected_del.AddRange(((MapItem)e?.Selection[0])?.ClusteredItems);
						return;
					}

					if (e?.Selection?.Count >= 1)
					{
						// With no listener for this command, only the children of selected
						// clusters are queued for insertion, and plain items are ignored.
						if (!mapProxy.ListenerSupportCommand((int)MapControlEvents.mceMapSelectionChanging))
						{
							foreach (var item in e?.Selection)
							{
								MapItem map_item = item as MapItem;
								if (map_item != null)
								{
									if (map_item?.ClusteredItems?.Count > 0)
									{
										m_selected_ins.AddRange(map_item?.ClusteredItems);
									}
								}
							}
							return;
						}
						else
						{
							dynamic selections = null;
							foreach (var item in e?.Selection)
							{
								(item as MapItem).AddToJsonArray(ref selections, false, "id");
							}

							if (selections != null && selections.Count > 0)
							{
								dynamic message = new JObject();
								message.selectionCount = selectionCount;
								message.items = ((string)selections.ToString(Formatting.None)).JsonToDynamicObject();

								string json = mapProxy.ListenerExecCommand((int)MapControlEvents.mceMapSelectionChanging, message.ToString(Formatting.None))?.ToString();
								
								// Each returned entry becomes a "layer:id" key. For example, layer
								// L1 with id 5 gives "L1:5", which is compared with an item's
								// layer name and its "id" attribute.
								List<string> keys = new List<string>();
								if(!json.IsNullOrEmpty())
								{
									dynamic jsonResult = json.JsonToDynamicObject();
									if (jsonResult?.items?.Count > 0)
									{
										foreach (dynamic entry in jsonResult.items)
										{
											keys.Add("{0}:{1}".FormatArgs((object)entry.layer, (object)entry.id));
										}
									}
								}

								foreach (var item in e?.Selection)
								{
									if (item is MapItem)
									{
										MapItem map_item = item as MapItem;

										if (map_item.ClusteredItems?.Count > 0)
										{
											foreach (MapItem items in map_item.ClusteredItems)
											{
												// Contains leaves the key in place, so one key can
												// admit several children.
												if (keys.Contains("{0}:{1}".FormatArgs(items?.Layer?.Name, items.GetAttrValue("id"))))
												{
													m_selected_ins.Add(items);
												}
												else
												{
													m_selected_del.Add(items);
												}
											}

											continue;
										}

										// Remove consumes the matched key, so each returned key
										// admits at most one plain item.
										if (keys.Remove("{0}:{1}".FormatArgs(((item as MapItem)?.Layer)?.Name, ((MapItem)item).GetAttrValue("id"))))
										{
											m_selected_ins.Add(item);
										}
										else
										{
											m_selected_del.Add(item);
										}
									}
								}
							}
						}
					}
				}
				catch (Exception ex)
				{
					Logger.exception(ex, "(mapClient_MapItemSelectionChanging): {0}".FormatArgs(ex.Message));
				}
				finally
				{
					m_lock_selection_changing = false;
				}
			}
		}
	}
}
