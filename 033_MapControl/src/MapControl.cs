/*
 * Wraps a DevExpress map in a command interface. Initialize disposes any previous map, builds a
 * new one from optional JSON parameters, adds one image tile layer fed by the chosen data
 * provider, and returns the window handle. Later calls go through ExecCommand, which maps command
 * codes to dispose, handle lookup or zoom-to-region. The three instance fields are shared state
 * that dispose sets to null, after which zoom returns false and handle lookup returns null.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using System.Drawing;
using DevExpress.XtraMap;

namespace MapControl
{
    public class MapControl : IMapControl
    {
        private DevExpress.XtraMap.MapControl mapClient = null;
        private ImageTilesLayer mapTilesLayer = null;
        private MapDataProviderBase mapDataProvider = null;
        /// <summary>
        /// Each instance takes the next value of the static counter when it is constructed, so the
        /// first instance gets 1.
        /// </summary>
        public readonly Int32 ID = ++LastMapControlID;
        private static Int32 LastMapControlID = 0;

        public IntPtr Initialize(dynamic AInitParams)
        { // возвращающий в случае успешной инициализации хэндл элемента
            // Calling Initialize again replaces the existing map instead of leaking it.
            CommandDispose(null);

            mapClient = new DevExpress.XtraMap.MapControl();
            mapClient.Name = "mapClient";

            mapClient.BorderStyle = BorderStyles.NoBorder;
            mapClient.Dock = System.Windows.Forms.DockStyle.Fill;

            //------------ Parse Init Params ----------
            dynamic initParams = null;
            // The parameters are turned into a string and then parsed as JSON, so the caller can
            // pass a JSON string or any object whose ToString yields JSON.
            if (AInitParams != null)
                initParams = ((string)AInitParams.ToString()).JsonToDynamicObject();

            if (initParams != null)
            {
                // Any other provider name leaves mapDataProvider null, so the tile layer below
                // gets no provider.
                if (initParams.MapProvider == "OpenStreetMap")
                {
                    mapDataProvider = new OpenStreetMapDataProvider();
                }

                // Zoom defaults to 5. Without parameters, zoom and center keep the control's own
                // defaults.
                mapClient.ZoomLevel = initParams.ZoomLevel ?? 5;

                if (null == initParams.Center)
                {
                    // Default
                    mapClient.CenterPoint = new DevExpress.XtraMap.GeoPoint(50.0, 19.0);
                }
                else
                {
                    // Center must be an object with Lat and Lon members.
                    mapClient.CenterPoint = new DevExpress.XtraMap.GeoPoint((double)initParams.Center.Lat, (double)initParams.Center.Lon);
                }
            }

            mapClient.NavigationPanelOptions.BackgroundStyle.Fill = Color.Transparent;

            mapClient.NavigationPanelOptions.XCoordinatePattern = "{D:6}°{CP}";
            mapClient.NavigationPanelOptions.YCoordinatePattern = "{D:6}°{CP}";
        

            // The assignment inside Add keeps a reference to the layer so the next line can attach
            // the provider.
            mapClient.Layers.Add(mapTilesLayer = new ImageTilesLayer());
            mapTilesLayer.DataProvider = mapDataProvider;

            // Reading Handle creates the window handle if it does not exist yet.
            return mapClient.Handle;
        }



        /// <summary>
        /// Exactly the three codes that InternalExecCommand handles.
        /// </summary>
        public bool SupportCommand(int ACommand)
        {// проверка поддержки команды
            switch ((MapControlCommand)ACommand)
            {
                case MapControlCommand.mccDispose:
                case MapControlCommand.mccGetHandle:
                case MapControlCommand.mccZoomToRegion:
                    return true;
                default:
                    return false;
            }
        }

        public void ExecCommand(int ACommand, dynamic AParams, out dynamic Result)
        {
            Result = InternalExecCommand(ACommand, AParams);
        }

        private dynamic InternalExecCommand(int ACommand, dynamic AParams)
        {
            switch ((MapControlCommand)ACommand)
            {
                case MapControlCommand.mccDispose:
                    return CommandDispose(AParams);
                case MapControlCommand.mccGetHandle:
                    // The cast to object gives the conditional a common type with null.
                    return mapClient != null ? (object)mapClient.Handle : null;
                case MapControlCommand.mccZoomToRegion:
                    return CommandZoomToRegion(AParams);
            }
            // Unknown codes yield null.
            return null;
        }

        private dynamic CommandDispose(dynamic AParams)
        {
            if (mapClient != null)
            {
                mapClient.Layers.Clear();
                mapClient.Dispose();
            }

            mapDataProvider = null;
            mapTilesLayer = null;
            mapClient = null;

            System.GC.Collect();

            return true;
        }

        private dynamic CommandZoomToRegion(dynamic AParams)
        {
            if ((null == mapClient) || (null == AParams))
                return false;

            dynamic regionParams = ((string)AParams.ToString()).JsonToDynamicObject();


            // A corner counts only when both its Lat and Lon are set, and a missing corner copies
            // the other. With only Lat1=10 and Lon1=20, both points are (10,20). With only Lat1
            // and Lon2, neither pair is complete, so the Lat/Lon branch is tried instead.
            if (((null != regionParams.Lat1) && (null != regionParams.Lon1)) || ((null != regionParams.Lat2) && (null != regionParams.Lon2)))
            {
                var p1Lat = regionParams.Lat1 ?? regionParams.Lat2;
                var p1Lon = regionParams.Lon1 ?? regionParams.Lon2;

                var p2Lat = regionParams.Lat2 ?? regionParams.Lat1;
                var p2Lon = regionParams.Lon2 ?? regionParams.Lon1;

                var p1 = new GeoPoint((double)p1Lat, (double)p1Lon);
                var p2 = new GeoPoint((double)p2Lat, (double)p2Lon);

                // Padding defaults to 0.1 when it is absent.
                mapClient.ZoomToRegion(p1, p2, (double)(regionParams.Padding ?? 0.1));

                return true;

            } else if((null != regionParams.Lat) && (null != regionParams.Lon))
            {
                // A single point becomes a region whose two corners are equal.
                DevExpress.XtraMap.GeoPoint p1 = new GeoPoint((double)regionParams.Lat, (double)regionParams.Lon);
                DevExpress.XtraMap.GeoPoint p2 = new GeoPoint((double)regionParams.Lat, (double)regionParams.Lon);

                mapClient.ZoomToRegion(p1, p2, (double)(regionParams.Padding ?? 0.1));

                return true;
            }   

            // Reached when neither a complete corner nor Lat/Lon is given.
            return false;
        }
    }
}
