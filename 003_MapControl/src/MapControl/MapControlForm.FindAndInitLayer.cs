/*
 * Finds a map layer by name in the map client's layer list and, through InitLayer, creates it from
 * JSON parameters when it is missing. InitLayer calls FindLayer, builds a layer through
 * InitLayerFromParams if none is found, and then searches again. The layer it finds is returned
 * when no type was requested, or when it matches the requested layer type and, for vector layers,
 * the requested data kind.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraMap;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using static LorraVio.Extensions;

namespace MapControl
{
    public partial class MapControlForm : Form
    {
        ~MapControlForm()
        {
            this.mapProxy = null;
        }

        public LayerBase FindLayer(string layerName)
        {
            // Returns null rather than throwing when the name is empty or there is no map client,
            // and matches names exactly.
            if (layerName.IsNullOrEmpty() || mapClient == null) return null;

            return mapClient.Layers.Find(a => a.Name == layerName);
        }

        public LayerBase InitLayer(
            string layerName
            , MapLayerType? checkType = null
            , object checkKind = null
            , object AParams = null
        )
        {
            if (layerName.IsNullOrEmpty() || mapClient == null) return null;

            LayerBase result = FindLayer(layerName);

            if (result == null)
            {
                // AParams is turned into text and parsed as JSON, and a null result falls back to
                // an empty JObject.
                dynamic DynaJson = AParams?.ToString().JsonToDynamicObject();

                if (DynaJson == null) DynaJson = new JObject();
                // The name is always overwritten with layerName so that the second lookup finds
                // the layer just created under that name.
                DynaJson.name = layerName;

                InitLayerFromParams(DynaJson);

                // If no layer with this name was created, result stays null and the method throws
                // below.
                result = FindLayer(layerName);
            }

            if (result != null) 
            { 
                // Without a requested type, any layer with the name is accepted.
                if (checkType == null) return result;

                // For example, a vector type with the wkt kind passes only when the layer's Data
                // is a SqlGeometryItemStorage; a vector layer holding MapItemStorage falls through
                // to the exception.
                if (
                    (
                        (checkType == MapLayerType.image)
                        && (result as ImageLayer) != null
                    )
                    ||
                    (
                        (checkType == MapLayerType.info)
                        && (result as InformationLayer) != null
                    )
                    ||
                    (
                        (checkType == MapLayerType.vector)
                        && (result as VectorItemsLayer) != null
                        && 
                        (
                            checkKind == null
                            ||
                            (
                                ((MapVectorLayerKind)checkKind == MapVectorLayerKind.items)
                                && ((result as VectorItemsLayer).Data as MapItemStorage) != null
                            )
                            ||
                            (
                                ((MapVectorLayerKind)checkKind == MapVectorLayerKind.wkt)
                                && ((result as VectorItemsLayer).Data as SqlGeometryItemStorage) != null
                            )
                            ||
                            (
                                ((MapVectorLayerKind)checkKind == MapVectorLayerKind.sql)
                                && ((result as VectorItemsLayer).Data as SqlGeometryDataAdapter) != null
                            )
                        )
                    )
                )
                {
                    return result;
                }
            }

            // Reached both when no layer exists and when a layer exists but fails the type or kind
            // check.
            throw new KeyNotFoundException(
                "Map layer (type:{0}, kind:{1}, name:{2}) not found"
                .FormatArgs(
                    checkType?.ToString()
                    , checkKind?.ToString()
                    , layerName
                )
            );
        }
    }
}
