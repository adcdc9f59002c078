/*
 * Drives the map control through the entry points a host uses: the CreateMapControl export or a
 * direct MapControl.MapControl, then Initialize with a JSON settings string. Initialize returns a
 * window handle, which Control.FromHandle turns back into the DevExpress map view so its zoom,
 * centre and layers can be checked. Commands go through ExecCommand by their MapControlCommand
 * number, and their result comes back in the out parameter.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraMap;
using MapControl;
using Xunit;

public class MapControlTests
{
    const string Init = "{\"MapProvider\":\"OpenStreetMap\",\"ZoomLevel\":6,\"Center\":{\"Lat\":52.2,\"Lon\":21.0}}";

    /// <summary>
    /// The export has one out parameter; reflection copies the value it writes back into args[0].
    /// </summary>
    static IMapControl Create()
    {
        var args = new object[1];
        ExportHost.Program.FindExport(typeof(IMapControl).Assembly, "CreateMapControl").Invoke(null, args);
        return (IMapControl)args[0];
    }

    static object Exec(IMapControl map, MapControlCommand command, object args)
    {
        map.ExecCommand((int)command, args, out var result);
        return result;
    }

    [Fact]
    public void FactoryMapInitializesOsmMapAndGivesItsWindow()
    {
        var map = Create();
        var view = (DevExpress.XtraMap.MapControl)Control.FromHandle(map.Initialize(Init));
        var center = (GeoPoint)view.CenterPoint;
        var tiles = Assert.IsType<ImageTilesLayer>(Assert.Single(view.Layers));
        // The tuple comparison checks the zoom and both coordinates against Init in one assertion.
        Assert.Equal((6.0, 52.2, 21.0), (view.ZoomLevel, center.Latitude, center.Longitude));
        Assert.IsType<OpenStreetMapDataProvider>(tiles.DataProvider);
        Assert.Equal(view.Handle, Exec(map, MapControlCommand.mccGetHandle, null));
        Assert.Equal(true, Exec(map, MapControlCommand.mccDispose, null));
        Assert.True(view.IsDisposed);
        // After mccDispose, mccGetHandle yields null rather than the old handle.
        Assert.Null(Exec(map, MapControlCommand.mccGetHandle, null));
    }

    [Fact]
    public void InitWithoutZoomOrCenterUsesDefaultsAndOtherProviderGetsNone()
    {
        var map = new MapControl.MapControl();
        var view = (DevExpress.XtraMap.MapControl)Control.FromHandle(map.Initialize("{\"MapProvider\":\"Bing\"}"));
        var center = (GeoPoint)view.CenterPoint;
        // Without ZoomLevel or Center, the view gets zoom 5 and centre 50, 19; the Bing provider
        // name leaves the tile layer with no data provider.
        Assert.Equal((5.0, 50.0, 19.0), (view.ZoomLevel, center.Latitude, center.Longitude));
        Assert.Null(((ImageTilesLayer)view.Layers[0]).DataProvider);
        map.ExecCommand(-1, null, out _);
    }

    /// <summary>
    /// Two corners centre on their midpoint: (54+50)/2 = 52 and (14+24)/2 = 19. The second corner
    /// alone, or a point with Padding, centres on that point; Lat1 alone returns false and the
    /// centre stays at Init's 52.2, 21.0.
    /// </summary>
    [Theory]
    [InlineData("{\"Lat1\":54,\"Lon1\":14,\"Lat2\":50,\"Lon2\":24}", true, 52.0, 19.0)]
    [InlineData("{\"Lat2\":49,\"Lon2\":18}", true, 49.0, 18.0)]
    [InlineData("{\"Lat\":51,\"Lon\":17,\"Padding\":0}", true, 51.0, 17.0)]
    [InlineData("{\"Lat1\":51}", false, 52.2, 21.0)]
    public void ZoomToRegionCentresOnTheRegionOrRefuses(string region, bool done, double lat, double lon)
    {
        var map = new MapControl.MapControl();
        var view = (DevExpress.XtraMap.MapControl)Control.FromHandle(map.Initialize(Init));
        Assert.Equal(done, Exec(map, MapControlCommand.mccZoomToRegion, region));
        var center = (GeoPoint)view.CenterPoint;
        Assert.Equal((lat, lon), (center.Latitude, center.Longitude));
        map.ExecCommand(-1, null, out _);
    }

    [Fact]
    public void CommandsOutsideTheListOrBeforeInitAreRefused()
    {
        var map = new MapControl.MapControl();
        // Command 2 is not supported, so the result stays null; zooming before Initialize returns
        // false.
        Assert.False(map.SupportCommand(2));
        Assert.Null(Exec(map, (MapControlCommand)2, null));
        Assert.Equal(false, Exec(map, MapControlCommand.mccZoomToRegion, "{\"Lat\":51,\"Lon\":17}"));
    }
}
