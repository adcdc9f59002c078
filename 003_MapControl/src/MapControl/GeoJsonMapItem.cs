/*
 * Converts a possibly null dynamic style value to a Color, treating an integer with no alpha byte
 * as fully opaque.
 */
using DevExpress.XtraMap;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Drawing;

namespace MapControl
{
    public static partial class GeoJsonMapItem
    {
        public static Color LoadColor(dynamic styleColor)
        {
            Color color = styleColor != null ? Color.FromArgb((int)styleColor) : Color.Empty;

            if (color != Color.Empty && color.A == 0)
            {
                // For example, 0x00FF0000 has alpha 0, so it becomes opaque red, 0xFFFF0000.
                color = Color.FromArgb(255, color);
            }

            return color;
        }
    }
}
