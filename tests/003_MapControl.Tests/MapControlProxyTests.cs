/*
 * Drives the map component through the ILorraVio command interface a host uses. CreateMapControl
 * makes the object, and Initialize takes a listener and a setup with one vector layer, OBJ, and
 * returns a window handle that is mapped back to the MapControlForm. Each test then sends numbered
 * commands with relaxed-JSON text through ExecCommand and checks the out result, the items in the
 * layer's storage and the event numbers that come back to the listener. Dispose sends command -1.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraMap;
using LorraVio;
using MapControl;
using Xunit;

public class MapControlProxyTests : IDisposable
{
    // The host's listener: supports every event and records what it gets.
    class Listener : ILorraVio
    {
        public readonly List<int> Events = new List<int>();
        public IntPtr Initialize(object AListener, object AInitParams) => IntPtr.Zero;
        public bool SupportCommand(int ACommand) => true;
        public void ExecCommand(int ACommand, object AParams, out object Result) { Events.Add(ACommand); Result = null; }
    }

    /// <summary>
    /// Three features in layer OBJ: a Dot point P1 marked selected, a LineString L1, and a
    /// Rectangle point A1 sized 20 by 10; coordinates are in longitude-then-latitude order.
    /// </summary>
    const string Items = "{layer:{name:'OBJ'},items:[{type:'FeatureCollection',features:[" +
        "{type:'Feature',geometry:{type:'Point',coordinates:[21.0,52.0]},properties:{id:'P1',name:'depot',style:{kind:'Dot',selected:1}}}," +
        "{type:'Feature',geometry:{type:'LineString',coordinates:[[21.0,52.0],[19.0,50.0]]},properties:{id:'L1',name:'route'}}," +
        "{type:'Feature',geometry:{type:'Point',coordinates:[17.0,51.0]},properties:{id:'A1',style:{kind:'Rectangle',size:{x:20,y:10}}}}]}]}";
    /// <summary>
    /// Matches every id in OBJ with the pattern '%' and asks for id and name; command 104 with this
    /// text returns the selected items.
    /// </summary>
    const string AllOfObj = "{layers:[{name:'OBJ'}],condition:{attribute:'id',like:['%']},propertyNames:['id','name']}";

    readonly Listener listener = new Listener();
    readonly ILorraVio map;
    readonly MapControlForm form;

    public MapControlProxyTests()
    {
        MapControlProxy.CreateMapControl(out object created);
        map = (ILorraVio)created;
        // Initialize returns a window handle, and Control.FromHandle turns it back into the form.
        form = (MapControlForm)Control.FromHandle(map.Initialize(listener, "{zoom:6,layers:[{name:'OBJ',type:'vector',kind:'items',selection:true}]}"));
    }

    public void Dispose() => Exec(-1, null);

    /// <summary>
    /// ExecCommand hands its reply back through the out parameter.
    /// </summary>
    object Exec(int command, string json) { map.ExecCommand(command, json, out object result); return result; }
    /// <summary>
    /// The casts rely on OBJ being a VectorItemsLayer backed by a MapItemStorage, as set up in
    /// Initialize.
    /// </summary>
    MapItemStorage Storage => (MapItemStorage)((VectorItemsLayer)form.FindLayer("OBJ")).Data;

    [Fact]
    public void AddedGeoJsonItemsStandInTheLayerAndThePreselectedOneIsReadBack()
    {
        // Command 102 adds the items and returns how many it added; a Dot point becomes a MapDot,
        // a LineString becomes a MapPolyline and a Rectangle point becomes a MapRectangle.
        Assert.Equal(3, Exec(102, Items));
        Assert.Equal(new[] { typeof(MapDot), typeof(MapPolyline), typeof(MapRectangle) }, Storage.Items.Select(i => i.GetType()));
        Assert.Equal("route", Storage.Items[1].GetAttrValue("name"));
        Assert.Equal("{\"items\":[{\"layer\":\"OBJ\",\"id\":\"P1\",\"name\":\"depot\"}]}", Exec(104, AllOfObj));
    }

    [Fact]
    public void SelectingByLikeReplacesTheSelectionAndTellsTheListener()
    {
        Exec(102, Items);
        listener.Events.Clear();
        // Command 103 selects by LIKE patterns: 'L_' matches L1, 'X%' matches nothing, P1's
        // earlier selection is dropped, and the listener receives event 102.
        Assert.Equal(true, Exec(103, "{layers:[{name:'OBJ'}],condition:{attribute:'id',like:['L_','X%']}}"));
        Assert.Equal(new[] { 102 }, listener.Events);
        Assert.Equal("{\"items\":[{\"layer\":\"OBJ\",\"id\":\"L1\",\"name\":\"route\"}]}", Exec(104, AllOfObj));
    }

    [Fact]
    public void ZoomToFitCentresOnTheItemsBoundsAndGivesTheZoom()
    {
        Exec(102, Items);
        // With padding 0.1 the zoom is 8.0; P1 and L1 span latitudes 50 to 52 and longitudes 19 to
        // 21, so the centre is (51, 20).
        Assert.Equal(8.0, Exec(100, "{layers:[{name:'OBJ'}],condition:{attribute:'id',like:['P1','L1']},padding:0.1}"));
        var centre = (GeoPoint)form.mapClient.CenterPoint;
        Assert.Equal((51.0, 20.0), (centre.Latitude, centre.Longitude));
        // one point has no extent: the zoom is the given one, or 80% of the largest
        Assert.Equal(16.0, Exec(100, "{items:[{point:{lat:50,lon:19}}]}"));
    }

    [Fact]
    public void ClearRemovesTheMatchingItemsOrAllAndTheirSelection()
    {
        Exec(102, Items);
        // Command 1 with a condition removes only the matching item, A1, and returns true.
        Assert.Equal(true, Exec(1, "{layers:[{name:'OBJ'}],condition:{attribute:'id',like:['A%']}}"));
        Assert.Equal(new[] { "P1", "L1" }, Storage.Items.Select(i => i.GetAttrValue("id")));
        listener.Events.Clear();
        // Without a condition, command 1 clears the whole layer; removing the selected P1 sends
        // event 102 and leaves no selection, so command 104 then returns null.
        Assert.Equal(true, Exec(1, "{layers:[{name:'OBJ'}]}"));
        Assert.Empty(Storage.Items);
        Assert.Equal(new[] { 102 }, listener.Events);
        Assert.Null(Exec(104, AllOfObj));
    }

    [Fact]
    public void DisposeClosesTheWindowAndLaterCommandsGetNothing()
    {
        // Command 0 returns the form's window handle, but IntPtr.Zero once command -1 has disposed
        // the form.
        Assert.Equal(form.Handle, Exec(0, null));
        Assert.Equal(true, Exec(-1, null));
        Assert.True(form.IsDisposed);
        Assert.Equal(IntPtr.Zero, Exec(0, null));
        Assert.Null(Exec(102, Items));
    }

    [Fact]
    public void UnknownCommandsAndParametersWithoutItemsGiveNull()
    {
        // Command 6 is not supported and returns null if executed anyway; a 102 with no items adds
        // nothing and also returns null.
        Assert.False(map.SupportCommand(6));
        Assert.Null(Exec(6, "{}"));
        Assert.Null(Exec(102, "{layer:{name:'OBJ'}}"));
        Assert.Empty(Storage.Items);
    }
}
