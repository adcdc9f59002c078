/*
 * Converts a parsed GeoJSON object into map items: feature collections recurse, and each feature
 * with a loadable geometry is appended to the caller's list, plus the selection list when its
 * style marks it selected. Returns how many items were added.
 */
using DevExpress.XtraMap;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace MapControl
{
    public static partial class GeoJsonMapItem
    {
        public static int LoadItems(List<MapItem> collection, List<MapItem> selected, dynamic json, DevExpress.XtraMap.MapControl map)
        {
            int index = 0;

            if (json == null)
                return index;

            string type = json.type;
            if (type == GeoJsonItemType.FeatureCollection.ToString())
            {
                // Nested counts add up: three loadable features plus one without geometry give 3.
                foreach (var feature in json.features)
                    index += LoadItems(collection, selected, feature, map);
            }
            else if (type == GeoJsonItemType.Feature.ToString())
            {
                if (json.geometry == null)
                    return index;
                MapItem mapItem = LoadGeometry(json.geometry, json.properties?.style, map);
                if (mapItem == null)
                    return index;
                if (json.properties != null)
                foreach (var prop in json.properties)
                {
                    // style feeds LoadGeometry and hint is added once below, so both are skipped
                    // here.
                    if (prop.Name != "style" && prop.Name != "hint" && prop.Value != null)
                    {
                        mapItem.Attributes.Add(new MapItemAttribute
                        {
                            Name = prop.Name,
                            Value = prop.Value
                        });
                    }
                }
                // Every loaded item gets a hint attribute, empty when the feature has none.
                mapItem.Attributes.Add(new MapItemAttribute
                {
                    Name = "hint",
                    Value = json.properties?.hint ?? ""
                });
                collection.Add(mapItem);

                // Selection applies when style.selected equals 1; passing null for selected skips
                // it.
                if (selected != null && json.properties?.style?.selected == 1)
                    selected.Add(mapItem);

                index++;
            }
            return index;
        }
    }
}
