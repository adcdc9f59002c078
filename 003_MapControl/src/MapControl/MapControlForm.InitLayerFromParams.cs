/*
 * Creates or updates a named map layer from a dynamic parameter object and returns that layer
 * serialized as JSON. When the parameters carry no type, fresh parameters are requested by layer
 * name from the map proxy's listener. An existing layer whose class does not match the requested
 * type is removed, disposed and rebuilt; otherwise it is reconfigured in place. Image layers get a
 * tile provider, zoom range and cache settings, and vector layers get a data store and, when new,
 * a clusterer. Selection, highlighting and z-order are then applied, and only new layers are added
 * to the map's layer collection.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraMap;
using Newtonsoft.Json;
using LorraVio;

namespace MapControl
{
    public partial class MapControlForm : Form
    {
        /// <summary>
        /// Reads the fields name, type, provider, kind, cs, selection, highlighting and zindex.
        /// Returns null when the listener's answer parses to null, or when no layer ends up
        /// existing, e.g. an unrecognised type for a name not yet on the map.
        /// </summary>
        public object InitLayerFromParams(dynamic layerParams)
        {
            string name = (string)layerParams.name;
            LayerBase layer = FindLayer(name);
            // The cast to object makes the null test compare references and bypass any overloaded
            // equality operator.
            bool isNew = (object)layer == null;
            // With no type, the listener is asked for the stored parameters for this name. If it
            // returns null, the original parameters are kept, so no type branch below matches and
            // an existing layer only gets selection, highlighting and z-index updates.
            if (layerParams.type == null)
            {
                object obj = mapProxy.ListenerExecCommand((int)MapControlEvents.mceGetLayerParams, name);
                if (obj != null)
                {
                    layerParams = null;
                    if (obj != null)
                    {
                        // The listener's answer is turned into text and parsed as JSON into a
                        // dynamic object that replaces the caller's parameters.
                        layerParams = obj.ToString().JsonToDynamicObject();
                    }
                    if (layerParams == null)
                    {
                        return null;
                    }
                }
            }
            if (!isNew)
            {
                // A type change, such as an image layer asked to become vector, cannot be done in
                // place, so the old layer is taken off the map, disposed and rebuilt below.
                if ((layerParams.type == MapLayerType.image.ToString() && !(layer is ImageLayer))
                    || (layerParams.type == MapLayerType.vector.ToString() && !(layer is VectorItemsLayer))
                    || (layerParams.type == MapLayerType.info.ToString() && !(layer is InformationLayer)))
                {
                    mapClient.Layers.Remove(layer);
                    layer.Dispose();
                    layer = null;
                    // Marking the layer as new makes the rebuilt layer get added back to the map
                    // at the end.
                    isNew = true;
                }
            }
            if (layerParams.type == MapLayerType.image.ToString())
            {
                if (isNew)
                {
                    layer = new ImageLayer
                    {
                        Name = name
                    };
                }
                ImageLayer imageLayer = (ImageLayer)layer;
                CacheOptions cacheOptions = null;
                // Each recognised provider sets its own zoom range and keeps the current provider
                // when it already has the right class, so credentials and templates passed here
                // take effect only when a provider is created. An unrecognised or missing provider
                // name leaves the provider untouched and cacheOptions null, which skips the cache
                // settings.
                if (layerParams.provider?.name == "fenmeDor")
                {
                    mapClient.MinZoomLevel = 2.0;
                    mapClient.MaxZoomLevel = 18.0;
                    if (!(imageLayer.DataProvider is LorraVio.FenmeDor_OSM_DataProvider))
                    {
                        imageLayer.DataProvider?.Dispose();
                        imageLayer.DataProvider = new LorraVio.FenmeDor_OSM_DataProvider
                        {
                            API_KEY = (string)layerParams.provider.key,
                            PASSWORD = (string)layerParams.provider.password,
                            TileUriTemplate = (string)layerParams.provider?.uriTemplate
                        };
                    }
                    cacheOptions = (imageLayer.DataProvider as LorraVio.FenmeDor_OSM_DataProvider).CacheOptions;
                }
                else if (layerParams.provider?.name == "OpenStreetMap")
                {
                    mapClient.MinZoomLevel = 1.0;
                    mapClient.MaxZoomLevel = 20.0;
                    // The second test forces a replacement if FenmeDor_OSM_DataProvider derives
                    // from OpenStreetMapDataProvider, so switching from fenmeDor still gets a
                    // plain provider.
                    if (!(imageLayer.DataProvider is OpenStreetMapDataProvider) || imageLayer.DataProvider is LorraVio.FenmeDor_OSM_DataProvider)
                    {
                        imageLayer.DataProvider?.Dispose();
                        imageLayer.DataProvider = new OpenStreetMapDataProvider();
                    }
                    // A negative or missing kind keeps the provider's current kind; a non-negative
                    // value is cast to the enum.
                    if (layerParams.provider.kind >= 0)
                    {
                        (imageLayer.DataProvider as OpenStreetMapDataProvider).Kind = (OpenStreetMapKind)(int)layerParams.provider.kind;
                    }
                    cacheOptions = (imageLayer.DataProvider as OpenStreetMapDataProvider).CacheOptions;
                }
                else if (layerParams.provider?.name == "BingMap")
                {
                    mapClient.MinZoomLevel = 1.0;
                    mapClient.MaxZoomLevel = 20.0;
                    // BingKey is set only on creation, as with the fenmeDor credentials.
                    if (!(imageLayer.DataProvider is BingMapDataProvider))
                    {
                        imageLayer.DataProvider?.Dispose();
                        imageLayer.DataProvider = new BingMapDataProvider
                        {
                            BingKey = (string)layerParams.provider.key
                        };
                    }
                    if (layerParams.provider.kind >= 0)
                    {
                        (imageLayer.DataProvider as BingMapDataProvider).Kind = (BingMapKind)(int)layerParams.provider.kind;
                    }
                    cacheOptions = (imageLayer.DataProvider as BingMapDataProvider).CacheOptions;
                }
                // Non-positive or missing limits fall back to defaults. A diskLimit of 0 or an
                // absent one gives -1, an absent memoryLimit gives 64, and a memoryLimit of 128 is
                // used as is.
                if (cacheOptions != null && layerParams?.provider?.cache != null)
                {
                    cacheOptions.DiskFolder = (string)layerParams.provider.cache.folder;
                    cacheOptions.DiskLimit = ((((int?)layerParams.provider.cache.diskLimit ?? 0) > 0) ? ((int)layerParams.provider.cache.diskLimit) : (-1));
                    cacheOptions.MemoryLimit = ((((int?)layerParams.provider.cache.memoryLimit ?? 0) > 0) ? ((int)layerParams.provider.cache.memoryLimit) : 64);
                }
            }
            else if (layerParams.type == MapLayerType.vector.ToString())
            {
                if (isNew)
                {
                    layer = new VectorItemsLayer
                    {
                        Name = name
                    };
                }
                VectorItemsLayer vectorLayer = (VectorItemsLayer)layer;
                // Cleared on every call, so any tooltip pattern set earlier on this layer is
                // dropped.
                vectorLayer.ToolTipPattern = null;
                // Data whose class does not fit the requested kind is disposed and cleared so the
                // block below can create the matching store. An unrecognised kind keeps whatever
                // data is already there.
                if ((layerParams.kind == MapVectorLayerKind.items.ToString() && !(vectorLayer.Data is MapItemStorage))
                    || (layerParams.kind == MapVectorLayerKind.wkt.ToString() && !(vectorLayer.Data is SqlGeometryItemStorage))
                    || (layerParams.kind == MapVectorLayerKind.sql.ToString() && !(vectorLayer.Data is SqlGeometryDataAdapter)))
                {
                    (vectorLayer.Data as IDisposable)?.Dispose();
                    vectorLayer.Data = null;
                }
                if (vectorLayer.Data == null)
                {
                    if (layerParams.kind == MapVectorLayerKind.items.ToString())
                    {
                        vectorLayer.Data = new MapItemStorage();
                    }
                    else if (layerParams.kind == MapVectorLayerKind.wkt.ToString())
                    {
                        vectorLayer.Data = new SqlGeometryItemStorage();
                    }
                    else if (layerParams.kind == MapVectorLayerKind.sql.ToString())
                    {
                        vectorLayer.Data = new SqlGeometryDataAdapter();
                    }
                }
                // The connection string is applied only to a SQL adapter and only when non-empty,
                // so an empty cs keeps the adapter's previous string.
                if (!((string)layerParams.cs).IsNullOrEmpty() && vectorLayer.Data is SqlGeometryDataAdapter)
                {
                    SqlGeometryDataAdapter sqlGeometryDataAdapter = (SqlGeometryDataAdapter)vectorLayer.Data;
                    sqlGeometryDataAdapter.ConnectionString = (string)layerParams.cs;
                }
                // The clusterer is attached only when the layer itself is new, so data recreated
                // on an existing layer after a kind change gets no clusterer here.
                if (isNew && vectorLayer.Data != null)
                {
                    DistanceBasedClusterer distanceBasedClusterer = new DistanceBasedClusterer();
                    distanceBasedClusterer.ItemMinSize = 35;
                    distanceBasedClusterer.ItemMaxSize = 48;
                    distanceBasedClusterer.StepInPixels = 39;
                    distanceBasedClusterer.DisplayNonClusteredItems = true;
                    // Items are grouped by the value of the named attribute, so only items sharing
                    // that value are clustered together.
                    distanceBasedClusterer.GroupProvider = new AttributeGroupProvider
                    {
                        AttributeName = "claster"
                    };
                    distanceBasedClusterer.SetClusterItemFactory(new LorraVio.CustomClusterItemFactory());
                    // Clustering results are reported to mapClient_Clustered.
                    distanceBasedClusterer.Clustered += mapClient_Clustered;
                    vectorLayer.Data.Clusterer = distanceBasedClusterer;
                }
            }
            else if (layerParams.type == MapLayerType.info.ToString())
            {
                if (isNew)
                {
                    layer = new InformationLayer
                    {
                        Name = name
                    };
                }
            }
            if (layer is MapItemsLayerBase)
            {
                MapItemsLayerBase itemsLayer = (MapItemsLayerBase)layer;
                // Comparing the dynamic value to true makes a missing or non-true value turn the
                // feature off.
                itemsLayer.EnableSelection = (layerParams.selection == true);
                itemsLayer.EnableHighlighting = (layerParams.highlighting == true);
            }
            // A missing zindex compares false against zero, which leaves the current z-index in
            // place.
            if ((object)layer != null && layerParams.zindex >= 0)
            {
                layer.ZIndex = (int)layerParams.zindex;
            }
            // Only new layers are added, because reconfigured ones are already in the collection
            // and a replaced one was removed above.
            if (isNew && (object)layer != null)
            {
                mapClient.Layers.Add(layer);
            }
            if ((object)layer != null)
            {
                // The caller receives the layer as a JSON string rather than the object itself.
                return JsonConvert.SerializeObject(layer);
            }
            return null;
        }
    }
}
