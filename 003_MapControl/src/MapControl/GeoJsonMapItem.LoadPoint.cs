/*
 * Turns one GeoJSON Point geometry and a dynamic style object into a single DevExpress map item.
 * Input whose type is not the Point name, or whose coordinate count is below two, yields null.
 * Otherwise the style's kind picks the item class (a callout when kind is missing or unparsable)
 * and the coordinate pair becomes the item's location. Circle and square kinds first rewrite the
 * caller's style size object so later size reads see the normalized values. The built item then
 * goes through LoadDefaultStyle with the same style and map before it is returned.
 */
using LorraVio;
using DevExpress.Map;
using DevExpress.XtraMap;
using System;
using System.Drawing;

namespace MapControl
{
    public static partial class GeoJsonMapItem
    {
        public static MapItem LoadPoint(dynamic json, dynamic style, DevExpress.XtraMap.MapControl map)
        {
            MarkerType markerType = default;

            // The type must equal the enum member's name exactly, so "Point" passes and "point"
            // does not.
            if (json.type != GeoJsonGeometryType.Point.ToString() || json.coordinates?.Count < 2)
                return null;

            PointObjectKind markerKind = PointObjectKind.Callout;

            // A failed TryParse still overwrites markerKind with the enum default, which is why
            // Callout is assigned again here.
            if (style?.kind == null || !Enum.TryParse(style?.kind?.ToString(), out markerKind))
                markerKind = PointObjectKind.Callout;

            MapItem marker = null;
            // GeoJSON stores the pair as [longitude, latitude], while GeoPoint takes latitude
            // first, so index 1 comes before index 0; 0 is the fallback passed for each value.
            GeoPoint location = new GeoPoint(Extensions.JsonValueDouble(json.coordinates[1], 0d),
                       Extensions.JsonValueDouble(json.coordinates[0], 0d));
            switch (markerKind)
            {
                case PointObjectKind.Dot:
                    // Size falls back to 7, and only the exact text "Rectangle" picks a rectangle
                    // shape; any other or missing shape gives a circle.
                    marker = new MapDot()
                    {
                        Location = location,
                        Size = style?.size ?? 7,
                        ShapeKind = style?.shape == MapDotShapeKind.Rectangle.ToString() ? MapDotShapeKind.Rectangle : MapDotShapeKind.Circle
                    };
                    break;

                case PointObjectKind.Callout:
                    // HTML text stays on unless the style sets html explicitly to false; a missing
                    // html counts as true.
                    marker = new MapCallout()
                    {
                        Location = location,
                        AllowHtmlText = !((style?.html ?? true) == false)
                    };
                    break;

                case PointObjectKind.Pushpin:

                    marker = new MapPushpin() { Location = location, Information = style?.information?.ToString(), TextGlowColor = LoadColor(style.textGlowColor) };
                    break;


                case PointObjectKind.Circle:
                case PointObjectKind.Ellipse:

                    // Here r is a radius, so it becomes a diameter in x and is copied to y; r = 5
                    // gives x = 10 and y = 10. These writes change the caller's style object.
                    if (markerKind == PointObjectKind.Circle)
                    {
                        if (style?.size?.r != null)
                            style.size.x = style.size.r * 2;

                        if (style?.size?.x != null)
                            style.size.y = style.size.x;
                    }

                    // Unless center is explicitly false, the location is the ellipse's center;
                    // otherwise the location becomes the item's Location and width and height are
                    // set directly, each defaulting to 10.
                    if (!(style?.center == false))
                    {
                        marker = MapEllipse.CreateByCenter(
                            map?.CoordinateSystem,
                            location,
                            Extensions.JsonValueDouble(style?.size?.x, 10d),
                            Extensions.JsonValueDouble(style?.size?.y, 10d));
                    }
                    else
                    {
                        marker = new MapEllipse()
                        {
                            Location = location,
                            Width = style?.size?.x ?? 10,
                            Height = style?.size?.y ?? 10,
                        };
                    }

                    break;

                case PointObjectKind.Square:
                case PointObjectKind.Rectangle:
                    {
                        // A square copies its x size into y, so only x needs to be given.
                        if (markerKind == PointObjectKind.Square && style?.size?.x != null)
                            style.size.y = style.size.x;

                        // Same choice as for ellipses: centered on the location unless center is
                        // false, with 10 as the fallback for each side.
                        if (!(style?.center == false))
                        {
                            marker = MapRectangle.CreateByCenter(
                                map?.CoordinateSystem,
                                location,
                                Extensions.JsonValueDouble(style?.size?.x, 10d),
                                Extensions.JsonValueDouble(style?.size?.y, 10d));
                        }
                        else
                        {
                            marker = new MapRectangle()
                            {
                                Location = location,
                                Width = style?.size?.x ?? 10,
                                Height = style?.size?.y ?? 10,
                            };
                        }
                        break;
                    }
                case PointObjectKind.Bubble:
                    marker = new MapBubble()
                    {
                        Location = location,
                        Argument = style?.argument,
                        Value = Extensions.JsonValueDouble(style?.value, 0d)
                    };
                    // Group, size and marker type are set only when the style supplies them, so
                    // the bubble keeps its own defaults otherwise; a marker type name that does
                    // not parse is ignored.
                    if (style?.group != null)
                        ((MapBubble)marker).Group = style?.group;

                    if (style?.size != null)
                        ((MapBubble)marker).Size = style?.size;
                    if (style?.markerType != null)
                    {
                        if (Enum.TryParse(style?.markerType.ToString(), out markerType))
                        {
                            ((MapBubble)marker).MarkerType = markerType;
                        }
                    }
                    break;
                case PointObjectKind.Pie:
                    marker = new MapPie()
                    {
                        Location = location,
                        Argument = style?.argument,
                    };
                    if (style?.size != null)
                    {
                        ((MapPie)marker).Size = style?.size;
                    }
                    // A missing segments list becomes an empty array, which gives a pie with no
                    // segments.
                    foreach (dynamic seg in style?.segments ?? new object[0])
                    {
                        // A missing segment value becomes 0, and a missing width becomes -1.
                        PieSegment pieSeg = new PieSegment()
                        {
                            Argument = seg.argument,
                            Value = seg.value ?? 0D,
                            StrokeWidth = seg.width ?? -1,
                        };
                        Color fill = LoadColor(seg.color);
                        // An Empty color from LoadColor leaves the segment's default fill in
                        // place.
                        if (fill != Color.Empty)
                            pieSeg.Fill = fill;
                        if (seg.properties != null)
                        {
                            foreach (dynamic attr in seg.properties)
                            {
                                // Each segment property except style and hint whose value is not
                                // null is copied onto the segment as a named attribute.
                                if (attr.Name != "style" && attr.Name != "hint" && attr.Value != null)
                                {
                                    MapItemAttributeCollection attrs = pieSeg.Attributes;
                                    MapItemAttribute aerAttr = new MapItemAttribute()
                                    {
                                        Name = attr.Name,
                                        Value = attr.Value
                                    };
                                    attrs.Add(aerAttr);
                                }
                            }
                        }
                        ((MapPie)marker).Segments.Add(pieSeg);
                    }
                    break;
            }
            // Shared styling is applied after the kind-specific construction, for every kind.
            LoadDefaultStyle(marker, style, map);
            return marker;
        }
    }
}
