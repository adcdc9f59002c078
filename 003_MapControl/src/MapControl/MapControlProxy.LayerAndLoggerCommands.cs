/*
 * Handles four proxy commands that turn JSON parameters into actions on the map form: setting up
 * the logger, creating a layer, forcing a redraw, and replacing item selections. Each command
 * parses its argument through GetJson and returns null or a result. Selection works per named
 * vector layer. It clears the existing selection, then adds items whose attribute matches the
 * patterns built from the "like" value. A repaint follows only when something changed.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using LorraVio;
using System.Text.RegularExpressions;
using Newtonsoft.Json.Linq;
using DevExpress.XtraMap;
using DevExpress.Utils;

namespace MapControl
{
    public partial class MapControlProxy : ILorraVio
    {
        private object CommandInitAutoLogger(object AParams)
        {
            // These defaults stay in place if parsing throws, because the finally block still
            // calls Logger.init. For example, bad JSON gives init(false, 0).
            bool LOpened = false;
            int LUserContext = 0;
            try
            {
                dynamic LCriteria = GetJson(AParams, true);
                if (LCriteria != null)
                {
                    // A missing enabled field counts as 1, so the logger opens unless enabled is
                    // given as some other value.
                    LOpened = (LCriteria.enabled ?? 1) == 1;
                    LUserContext = LCriteria.userContext ?? 0;
                }
            }
            catch { }
            finally { Logger.init(LOpened, LUserContext); }
            return null;
        }

        private object CommandInitLayer(object AParams)
        {
            dynamic LCriteria = GetJson(AParams, true);
            // When the parameters don't parse, no layer is built and the command returns null.
            if (LCriteria == null) return null;
            return mapForm.InitLayerFromParams(LCriteria);
        }

        private object CommandInvalidate(object AParams)
        {
            mapForm?.Refresh();
            mapForm?.mapClient?.ForceRender();
            return null;
        }

        private object CommandSelectItems(object AParams)
        {
            bool LResult = false;
            dynamic LCriteria = GetJson(AParams, true);
            if (LCriteria?.layers != null)
            {
                dynamic LConditon = LCriteria.condition;
                string LAttribute = LConditon?.attribute;
                // Patterns are built only when an attribute is named; otherwise null is passed.
                List<Regex> LList = GetLikePatternsRegex(!LAttribute.IsNullOrEmpty() ? LCriteria.condition?.like : null);
                foreach (dynamic LLayer in LCriteria.layers)
                {
                    LayerBase LLayerBase = mapForm.FindLayer(LLayer?.name?.ToString());
                    if (LLayerBase != null && LLayerBase is VectorItemsLayer)
                    {
                        VectorItemsLayer LMapItemsLayer = (VectorItemsLayer)LLayerBase;
                        if (LMapItemsLayer.Data is MapItemStorage && ((MapItemStorage)LMapItemsLayer.Data).Items != null)
                        {
                            try
                            {
                                // BeginUpdate and EndUpdate bracket the clear and the add so both
                                // changes apply together, and the finally block still runs
                                // EndUpdate when the loop continues.
                                LMapItemsLayer.SelectedItems.BeginUpdate();
                                if (LMapItemsLayer.SelectedItems.Count > 0)
                                {
                                    LMapItemsLayer.SelectedItems.Clear();
                                    LResult = true;
                                }
                                // With no attribute or no patterns, the layer's selection is only
                                // cleared and the loop moves on to the next layer.
                                if (LAttribute.IsNullOrEmpty() || LList.Count == 0)
                                    continue;
                                List<MapItem> LItems = FindMapItems(((MapItemStorage)LMapItemsLayer.Data).Items, LAttribute, LList);
                                if (LItems?.Count > 0)
                                {
                                    LMapItemsLayer.SelectedItems.AddRange(LItems);
                                    LResult = true;
                                }
                            }
                            finally
                            {
                                LMapItemsLayer.SelectedItems.EndUpdate();
                            }
                        }
                    }
                }
                LList?.Clear(); LList = null;
            }
            // LResult is true when any layer's selection was cleared or filled, and only then is a
            // render forced.
            if (LResult)
            {
                mapForm.mapClient.ForceRender();
                GC.Collect();
            }
            return LResult;
        }
    }
}
