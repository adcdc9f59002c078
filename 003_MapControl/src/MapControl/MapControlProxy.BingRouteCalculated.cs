using LorraVio;
using DevExpress.XtraMap;
using Newtonsoft.Json.Linq;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Resources;

#if (OLD_FRAMEWORK)
using System.Drawing.Imaging;
#else
using System.Windows.Media;
using System.Windows;
using System.Windows.Interop;
#endif

namespace MapControl
{
    public partial class MapControlProxy : ILorraVio
    {
#region code from abstract
private void BingRouteCalculatedEventHandler(object sender, BingRouteCalculatedEventArgs e)
                {
                    InformationLayer infoLayer = (InformationLayer)mapForm.FindLayer("CALC");
                    if (infoLayer != null && infoLayer.DataProvider is BingRouteDataProvider)
                    {
                        ((BingRouteDataProvider)infoLayer.DataProvider).RouteCalculated -= new BingRouteCalculatedEventHandler(BingRouteCalculatedEventHandler);
                    }
                    if (e != null && e.CalculationResult?.RouteResults?.Count > 0 && e != null && e.CalculationResult?.RouteResults[0].RoutePath?.Count > 0)
                    {
                        VectorItemsLayer layer = (VectorItemsLayer) mapForm.InitLayer("OBJ", MapLayerType.vector, MapVectorLayerKind.items, null);
                        MapItemStorage itemsStorage = (MapItemStorage)layer.Data;
                        if (itemsStorage == null)
                            return;

                        dynamic lineFeatureVector = new JObject();
                        lineFeatureVector.type = GeoJsonItemType.Feature.ToString();
                        lineFeatureVector.properties = new JObject();
                        lineFeatureVector.properties.calc = 1;
                        lineFeatureVector.properties.style = new JObject();
                        lineFeatureVector.properties.style.color = System.Drawing.Color.Brown.ToArgb();
                        lineFeatureVector.properties.style.width = 7;
                        lineFeatureVector.geometry = new JObject();
                        lineFeatureVector.geometry.type = GeoJsonGeometryType.LineString.ToString();
                        lineFeatureVector.geometry.coordinates = new JArray();
                        foreach (var point in e.CalculationResult.RouteResults[0].RoutePath)
                        {

                            dynamic dim = new JArray();
                            dim.Add(point.Longitude);
                            dim.Add(point.Latitude);
                            lineFeatureVector.geometry.coordinates.Add(dim);
                        }

                        var obj = new List<MapItem>();

                        if (GeoJsonMapItem.LoadItems(obj, null, lineFeatureVector, mapForm.mapClient) > 0)

                        {
                            try
                            {
                                itemsStorage.Items.BeginUpdate();

                                layer.Data = null;
                                itemsStorage.Items.AddRange(obj);
                            }
                            finally
                            {
                                layer.Data = itemsStorage;
                                itemsStorage.Items.EndUpdate();
                            }
                        }

                    }
                }
#endregion
    }
}
