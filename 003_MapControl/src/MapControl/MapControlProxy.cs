/*
 * Creates a map proxy for unmanaged callers and handles an add-items command. The command parses
 * JSON parameters, obtains a vector items layer (named by the parameters or "OBJ"), and converts
 * each JSON item into map items before taking the lock. Under the lock it adds those items, plus
 * any marked for selection, to the layer, and it can force a render.
 */
using System.Collections.Generic;
using System.IO;
using System.Windows;
using System.Runtime.InteropServices;
using Newtonsoft.Json.Linq;
using System.Windows.Forms;
using DevExpress.XtraMap;

namespace MapControl
{
    public partial class MapControlProxy : LorraVio.ILorraVio
    {
        MapControlForm mapForm;
        private object m_Listener;
        StreamWriter m_logStream;

        /// <summary>
        /// The DllExport attribute exposes this static method as an unmanaged entry point, and the
        /// new proxy is handed back through an IUnknown-marshalled out parameter.
        /// </summary>
        [RGiesecke.DllExport.DllExport]
        public static void CreateMapControl(
            [MarshalAs(UnmanagedType.IUnknown)] out object Result)
        {
            Result = new MapControlProxy();
        }

        private object CommandAddItem(object AParams)
        {
            var parameter = GetJson(AParams, true);
            if (parameter == null)
                return null;

            int AddResult = 0;
            string layerId = "OBJ";
            if (parameter.layer != null && parameter.layer.name != null)
                layerId = parameter.layer.name;
            var mapLayer = (VectorItemsLayer)mapForm.InitLayer(layerId, MapLayerType.vector, MapVectorLayerKind.items, parameter.layer);

            MapItemStorage data = (MapItemStorage)mapLayer.Data;
            if (data == null)
                return null;

            List<MapItem> items = new List<MapItem>();
            List<MapItem> selectItems = new List<MapItem>();

            // Conversion runs before the lock, so only the storage and selection updates are
            // serialized.
            foreach (var parameterItem in parameter.items) {
                AddResult += GeoJsonMapItem.LoadItems(items, selectItems, parameterItem, mapForm.mapClient);
            }

            lock (lock_AddItem) {
                try {
                    // Data is read and null-checked again inside the lock; a null here returns
                    // null even though items were already converted.
                    data = (MapItemStorage)mapLayer.Data;

                    if (data == null)
                        return null;

                    try {
                        // The finally makes sure EndUpdate runs even if AddRange throws.
                        data.Items.BeginUpdate();
                        if (items.Count > 0) {
                            data.Items.AddRange(items);
                        }
                    } finally {
                        data.Items.EndUpdate();
                    }

                    if (selectItems.Count > 0) {
                        try {
                            mapLayer.SelectedItems.BeginUpdate();
                            mapLayer.SelectedItems.AddRange(selectItems);
                        } finally {
                            mapLayer.SelectedItems.EndUpdate();
                        }
                    }
                } finally {
                    // Because this sits in finally, refresh == 1 forces a render even after the
                    // early null return or an exception.
                    if (parameter?.refresh == 1) {
                        mapForm.mapClient.ForceRender();
                    }
                }

                return AddResult;
            }
        }
    }       
}
