/*
 * Handles two module commands: clearing items from named vector layers, and disposing the module.
 * Clearing reads a JSON request with a layers array, an optional condition made of an attribute
 * and like patterns, and an optional refresh flag. Disposing releases the log stream and the map
 * form that clearing works on.
 */
using LorraVio;
using DevExpress.XtraMap;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO.Compression;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace MapControl
{
    public partial class MapControlProxy: ILorraVio
    {
        #region "Layer COMMANDs"

        private dynamic CommandClearLayer(dynamic AParams)
        {
            bool Result = false;
            dynamic Json = GetJson(AParams, true);
            if (Json?.layers != null)
            {
                string sTemp = Json.condition?.attribute;
                // The like patterns are only used when an attribute is named.
                List<Regex> Regexs = GetLikePatternsRegex(!sTemp.IsNullOrEmpty() ? Json.condition?.like : null);
                foreach (dynamic layer in Json.layers)
                {
                    VectorItemsLayer vectorItemsLayer = mapForm.FindLayer(layer?.name?.ToString()) as VectorItemsLayer;
                    // Layers that are missing, not vector layers, or not backed by a
                    // MapItemStorage with items are skipped silently.
                    if (vectorItemsLayer != null && vectorItemsLayer.Data is MapItemStorage && (vectorItemsLayer.Data as MapItemStorage).Items != null)
                    {
                        (vectorItemsLayer.Data as MapItemStorage).Items.BeginUpdate();
                        // EndUpdate sits in finally so the batched update is closed even if a
                        // removal throws.
                        try
                        {
                            // With no attribute or no usable pattern, every item in the layer is
                            // removed rather than a filtered subset.
                            if(sTemp.IsNullOrEmpty() || Regexs.Count == 0)
                            {
                                (vectorItemsLayer.Data as MapItemStorage).Items.Clear();
                            } else
                            {
                                foreach (MapItem GroupItem in FindMapItems((vectorItemsLayer.Data as MapItemStorage).Items, sTemp, Regexs))
                                {
                                   (vectorItemsLayer.Data as MapItemStorage).Items.Remove(GroupItem);
                                }
                            }
                            // Result becomes true once any layer is processed, even if no item
                            // matched.
                            Result = true;
                        } finally
                        {
                            (vectorItemsLayer.Data as MapItemStorage).Items.EndUpdate();
                        }
                    }
                }
                Regexs?.Clear();
                Regexs = null;
            }
            if (Result)
            {
                // Only a refresh value of 1 forces a redraw.
                if (Json?.refresh == 1)
                {
                    mapForm.mapClient.ForceRender();
                }
                GC.Collect();
            }
            return Result;
        }

        #endregion
        #region "MANAGE MODULE COMMANDS"
        /// <summary>
        /// Fields are nulled after release, so a repeated call releases nothing and still returns
        /// true.
        /// </summary>
        private dynamic CommandDispose(dynamic AParams = null)
        {
            if (m_logStream != null)
            {
                m_logStream.Close();
                m_logStream.Dispose();
                m_logStream = null;
            }
            if (mapForm != null)
            {
                mapForm.Dispose();
                mapForm = null;
                GC.Collect();
            }            
            return true;
        }
        #endregion
    }
}
