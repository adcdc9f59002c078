/*
 * Exposes XServer_lib operations to native callers as flat unmanaged entry points, covering map,
 * geolocation, routing and sequencing services plus coordinate transforms. Each export passes its
 * arguments unchanged to one shared XServer_lib instance held in a static field and returns that
 * call's result. Because every export uses the same instance, state set through one export is seen
 * by all later ones. Each of the four service groups pairs Create or CreateUrl and Dispose exports
 * with its operations, and Reset disposes all four and replaces the instance.
 */
using System;
using RGiesecke.DllExport;
using XServer_lib;

namespace XServerStatic
{
    /// <summary>
    /// Unmanaged exports must be static methods, so the class is static and is never instantiated.
    /// </summary>
    static class UnmanagedExports
    {
        /// <summary>
        /// The static initializer creates this before the first export runs, and only Reset
        /// reassigns it, so every other export works on the same object.
        /// </summary>
        static XServer_lib.XServer_lib lib = new XServer_lib.XServer_lib();

        /// <summary>
        /// DllExport lists the method under its own name in the assembly's native export table, so
        /// native code can call it directly, and each export below works the same way.
        /// </summary>
        [DllExport]
        static void XMap_Create(string host, int port)
        {
            lib.XMap_Create(host, port);
        }

        [DllExport]
        static void XMap_CreateUrl(string url)
        {
            lib.XMap_CreateUrl(url);
        }

        [DllExport]
        static void XMap_Dispose()
        {
            lib.XMap_Dispose();
        }

        [DllExport]
        static void XMap_RoadEditor(bool re, string rel)
        {
            lib.XMap_RoadEditor(re, rel);
        }

        [DllExport]
        static void XMap_ClearRoute()
        {
            lib.XMap_ClearRoute();
        }

        [DllExport]
        static string XMap_GetLastError()
        {
            return lib.XMap_GetLastError();
        }

        [DllExport]
        static string XMap_RenderByRect(int height, int width,MapRect rectangle) 
        {
           return lib.XMap_RenderByRect(height, width, rectangle);
        }

        [DllExport]
        static string XMap_RenderByCenter(int height, int width, double x, double y)
        {
            return lib.XMap_RenderByCenter(height, width, x, y);
        }

        [DllExport]
        static MapRect XMap_GetMapRect()
        {
            return lib.XMap_GetMapRect();
        }

        [DllExport]
        static void XMap_RouteList(string routes)
        {
            lib.XMap_RouteList(routes);
        }

        [DllExport]
        static void XLocate_Create(string host, int port)
        {
            lib.XLocate_Create(host, port);
        }

        [DllExport]
        static void XLocate_CreateUrl(string url)
        {
            lib.XLocate_CreateUrl(url);
        }

        [DllExport]
        static void XLocate_Dispose()
        {
            lib.XLocate_Dispose();
        }

        [DllExport]
        static string XLocate_GetLastError()
        {
            return lib.XLocate_GetLastError();
        }

        [DllExport]
        static string XLocate_FindAddress(string county, string postCode, string city, string street, string number)
        {
            return lib.XLocate_FindAddress(county, postCode, city, street, number);
        }

        [DllExport]
        static string XLocate_FindLocation(double xMerc, double yMerc)
        {
            return lib.XLocate_FindLocation(xMerc, yMerc);
        }

        [DllExport]
        static void XRoute_Create(string host, int port)
        {
            lib.XRoute_Create(host, port);
        }

        [DllExport]
        static void XRoute_CreateUrl(string url)
        {
            lib.XRoute_CreateUrl(url);
        }

        [DllExport]
        static void XRoute_Dispose()
        {
            lib.XRoute_Dispose();
        }

        [DllExport]
        static string XRoute_GetLastError()
        {
            return lib.XRoute_GetLastError();
        }

        [DllExport]
        static string XRoute_CalculateRouteInfo(string routePoints)
        {
            return lib.XRoute_CalculateRouteInfo(routePoints);
        }

        [DllExport]
        static string XRoute_CalculateRoute(string routePoints, string routeOptions)
        {
            return lib.XRoute_CalculateRoute(routePoints, routeOptions);
        }

        [DllExport]
        static void XSequence_Create(string host, int port)
        {
            lib.XSequence_Create(host, port);
        }

        [DllExport]
        static void XSequence_CreateUrl(string url)
        {
            lib.XSequence_CreateUrl(url);
        }

        [DllExport]
        static void XSequence_Dispose()
        {
            lib.XSequence_Dispose();
        }

        [DllExport]
        static string XSequence_GetLastError()
        {
            return lib.XSequence_GetLastError();
        }

        [DllExport]
        static string XSequence_CalculateSequence(string sequencePoints, string sequenceOptions)
        {
            return lib.XSequence_CalculateSequence(sequencePoints, sequenceOptions);
        }

        /// <summary>
        /// The out parameters appear as pointers to the native caller, which must supply storage
        /// for both 32-bit results before the call.
        /// </summary>
        [DllExport]
        static void Transform_Mercator_2_Geodecimal(Int32 xIn, Int32 yIn, out Int32 xOut, out Int32 yOut)
        {
            lib.Transform_Mercator_2_Geodecimal(xIn, yIn, out xOut, out yOut);
        }

        [DllExport]
        static void Transform_Geodecimal_2_Mercator(Int32 xIn, Int32 yIn, out Int32 xOut, out Int32 yOut)
        {
            lib.Transform_Geodecimal_2_Mercator(xIn, yIn, out xOut, out yOut);
        }

        [DllExport]
        static void RestoreSettings()
        {
            lib.RestoreSettings();
        }

        [DllExport]
        static void Reset()
        {
            // Each service group on the old instance is disposed before the instance is dropped,
            // so its services are shut down explicitly rather than abandoned with the object.
            lib.XLocate_Dispose();
            lib.XMap_Dispose();
            lib.XRoute_Dispose();
            lib.XSequence_Dispose();

            lib = null;
            // Later exports reach only this new instance, so services created before Reset can no
            // longer be used through these exports.
            lib = new XServer_lib.XServer_lib();
        }
    }
}
