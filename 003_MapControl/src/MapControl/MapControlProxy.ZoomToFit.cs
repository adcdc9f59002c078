/*
 * Zooms the map so that requested points and matching shapes fit in view, and returns the
 * resulting zoom level. Parameters are parsed as JSON, and point entries become tiny dot items.
 * Shapes come from named vector layers whose items match an attribute against like-patterns
 * through FindMapItems. All collected items are fitted together, and a lone item then gets an
 * explicit zoom level.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using LorraVio;
using DevExpress.Map;
using DevExpress.Utils;
using DevExpress.XtraMap;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace MapControl {
    public partial class MapControlProxy : ILorraVio {
        private object CommandZoomToFit(object AParams) {
            // Absent or unparseable parameters end the command with null rather than a zoom level.
            dynamic LParams = GetJson(AParams, true);
            if (LParams == null) return null;

            List<MapItem> LItems = new List<MapItem>();

            #region Search Markers
            if (LParams.items != null) {
                foreach (dynamic LItem in LParams.items) {
                    if (LItem.point != null) {
                        // Each point becomes a size-1 dot that is only passed to the fit and never
                        // added to a layer; a missing lat or lon falls back to 0.
                        LItems.Add(new MapDot {
                            Location = new GeoPoint(((object)LItem.point.lat).JsonValueDouble(0d), ((object)LItem.point.lon).JsonValueDouble(0d)),
                            Size = 1,
                        });
                    }
                }
            }
            #endregion

            #region Search Shapes
            if (LParams.layers != null) {
                string LAttribute = LParams.condition?.attribute;
                // Patterns are built only when an attribute is named; without an attribute or
                // without any pattern, no layer is searched.
                List<Regex> LAttributeRegexs = GetLikePatternsRegex(LAttribute.IsNullOrEmpty() ? null : LParams.condition?.like);
                if (!LAttribute.IsNullOrEmpty() && LAttributeRegexs?.Count > 0) {
                    foreach (dynamic LLayer in LParams.layers) {
                        // Layers that are missing, are not vector layers, or are not backed by an
                        // item storage are skipped silently.
                        LayerBase LShapesLayer = mapForm.FindLayer(LLayer?.name?.ToString());
                        if (LShapesLayer != null && LShapesLayer is VectorItemsLayer) {
                            VectorItemsLayer LShapes = (VectorItemsLayer)LShapesLayer;
                            if (LShapes.Data is MapItemStorage && ((MapItemStorage)LShapes.Data).Items != null) {
                                List<MapItem> LShapeItems = FindMapItems(((MapItemStorage)LShapes.Data).Items, LAttribute, LAttributeRegexs);
                                if (LShapeItems?.Count > 0) LItems.AddRange(LShapeItems);
                            }
                        }
                    }
                }

                LAttributeRegexs?.Clear();
                LAttributeRegexs = null;
            }
            #endregion

            #region Zoom to Fit
            if (LItems.Count > 0) {
                // Padding defaults to 0.1 when not given.
                mapForm.mapClient.ZoomToFit(LItems, ((object)LParams.padding).JsonValueDouble(0.1));
                // A single fitted item has its zoom overridden by the zoom parameter, or by 80% of
                // the maximum, so a maximum of 20 gives 16.
                if (LItems.Count == 1) mapForm.mapClient.ZoomLevel = ((object)LParams.zoom).JsonValueDouble(mapForm.mapClient.MaxZoomLevel * 0.8);

                mapForm.mapClient.ForceRender();
            }
            #endregion

            LItems?.Clear();
            LItems = null;

            GC.Collect();
            // This is the level after fitting, or the unchanged level when nothing was collected.
            return mapForm.mapClient.ZoomLevel;
        }
    }
}
