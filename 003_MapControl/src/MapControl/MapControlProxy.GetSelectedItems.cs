/*
 * Collects the requested attribute values of the selected items in named map layers and returns
 * them as a compact JSON string. The request is parsed with GetJson, and its property names are
 * gathered. Optional "like" patterns are built for one condition attribute. Each named vector
 * layer is found through mapForm.FindLayer, and its selected items are filtered by FindMapItems.
 * Every item that has a non-empty requested attribute adds one object tagged with its layer name.
 * The method returns null if the request has no layers or no usable names, or if no item yields
 * data.
 */
#pragma warning disable
using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Text.RegularExpressions;
using System.Collections.Generic;
using DevExpress.XtraMap;
using DevExpress.Utils;
using LorraVio;

namespace MapControl
{
    public partial class MapControlProxy : ILorraVio
    {
        private Object CommandGetSelectedItems(Object AParams = null)
        {
            var j = GetJson(AParams, true);

            // The null-conditional access also returns null when GetJson yields null.
            if (((dynamic)j)?.layers == null)
            {
                return null;
            }

            var conditionNames = new List<string>();

            // ищем и запоминаем имена свойств по условию
            if (((dynamic)j).propertyNames != null)
            {
                foreach (var pn in ((dynamic)j).propertyNames)
                {
                    if (!((string)pn?.ToString()).IsNullOrEmpty())
                    {
                        conditionNames.Add(((dynamic)pn).ToString());
                    }
                }
            }

            // With no property names, no item could produce output, so the method stops early.
            if (conditionNames.Count <= 0)
            {
                return null;
            }

            // готовим шаблоны для полей с поиском по "like"
            var condition = (dynamic)((dynamic)j).condition;
            string attribute = condition != null ? ((dynamic)condition).attribute : null;

            // Patterns are requested only when condition.attribute is non-empty; otherwise
            // GetLikePatternsRegex receives null.
            List<Regex> patterns = this.GetLikePatternsRegex(!attribute.IsNullOrEmpty() ? condition?.like : null);

            dynamic result = new JObject();
            result.items = new JArray();

            // рассматриваем каждый слой в отдельности
            foreach (var layerModel in ((dynamic)j).layers)
            {
                // Names that match no layer, or that match a layer other than VectorItemsLayer,
                // are skipped.
                LayerBase layer = mapForm.FindLayer(layerModel?.name?.ToString());
                if (layer != null && layer is VectorItemsLayer)
                {
                    VectorItemsLayer vectorItemsLayer = (VectorItemsLayer)layer;

                    // Only the layer's SelectedItems are searched, and only when its data is a
                    // MapItemStorage with an item collection.
                    if (vectorItemsLayer.Data is MapItemStorage &&
                        ((MapItemStorage)vectorItemsLayer.Data).Items != null)
                    {
                        // отбираем подходящие элементы
                        foreach (var mapitem in FindMapItems(vectorItemsLayer.SelectedItems, attribute, patterns))
                        {
                            // The object is created lazily, so an item without any requested value
                            // adds nothing. Example: names ["id","title"] with id=5 and an empty
                            // title give {"layer":"<name>","id":"5"}.
                            dynamic itemProperties = null;

                            // перебираем имена свойств
                            foreach (string name in conditionNames)
                            {
                                var attr = mapitem.Attributes[name];
                                if ((attr != null) && (attr.Value != null) && !attr.Value.ToString().IsNullOrEmpty())
                                {
                                    if (itemProperties == null)
                                    {
                                        itemProperties = new JObject();
                                        itemProperties.layer = vectorItemsLayer.Name;
                                    }
                                    // Each name must be unique and must differ from "layer",
                                    // because JObject.Add throws when the property already exists.
                                    itemProperties.Add(name, ((object)attr.Value).ToString());
                                }
                            }

                            // если сформировались данные по элементу, то добавляем
                            if (itemProperties != null)
                            {
                                result.items.Add(itemProperties);
                            }
                        }
                    }
                }
            }

            if (patterns != null)
            {
                patterns.Clear();
            }
            patterns = null;

            // The output has the form {"items":[...]} with no indentation, or null when no item
            // qualified.
            string jsonData = result.items.Count > 0 ? result.ToString(Newtonsoft.Json.Formatting.None) : null;
            conditionNames.Clear();
            result.items.Clear();
            result = null;
            System.GC.Collect();

            return jsonData;
        }
    }
}
