using FenmeDor;

namespace Galvedex
{
  /// <summary>
  /// Route event whose points are always GalvedexRoutePoint, which GalvedexRoute.GetXML depends on
  /// when it casts them.
  /// </summary>
  public class GalvedexRouteEvent : RouteEvent
  {
    public GalvedexRouteEvent(Route ARoute = null) : base(ARoute) { }

    public override RoutePoint CreateRoutePoint()
    {
      return new GalvedexRoutePoint(this);
    }
  }
}
