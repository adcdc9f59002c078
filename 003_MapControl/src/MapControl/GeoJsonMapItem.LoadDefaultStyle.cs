/*
 * Copies settings from a dynamic style object onto a DevExpress map item: stroke and fill colors
 * for the normal, highlighted and selected states, stroke widths, visibility, tooltip and hit
 * testing, plus text settings for pointers, dots and pies. Colors are read through LoadColor, and
 * Color.Empty is treated as "no value", so the matching item property keeps whatever it already
 * had.
 */
using DevExpress.XtraMap;
using Newtonsoft.Json;
using System;
using System.Drawing;

namespace MapControl
{
    public static partial class GeoJsonMapItem 
    {
      
        #region #LoadDefaultStyle
        public static void LoadDefaultStyle(MapItem item, dynamic style, DevExpress.XtraMap.MapControl map)
        {
          
            // A null item or style leaves the item untouched.
            if(item == null || style == null)
                return;

            System.Drawing.Color defaultColor = LoadColor(style.color);
            // With only a base color, the normal stroke is that color at alpha 160 and the
            // highlight is the opaque color, so hovering brightens the item; for example, red
            // gives a normal stroke of ARGB(160,255,0,0) and a highlighted stroke of opaque red.
            var defaultColorp = defaultColor != System.Drawing.Color.Empty ? System.Drawing.Color.FromArgb(160, defaultColor) : System.Drawing.Color.Empty;
            var  defaultColor1 = defaultColor;
           
            if (style.colorHot != null)
            {
                // An explicit hot color takes over the highlight, and the normal stroke then falls
                // back to the full-opacity base color instead of the translucent one.
                defaultColor1 = LoadColor(style.colorHot);
                defaultColorp = defaultColor;
            }
           
            if (style.colorSel != null)
                item.SelectedStroke = LoadColor(style.colorSel);
            if (defaultColor1 != System.Drawing.Color.Empty)
                item.HighlightedStroke = defaultColor1;
            if (defaultColorp != System.Drawing.Color.Empty)
                item.Stroke = defaultColorp;
            // Widths cascade. A missing widthHot copies width, and a missing widthSel copies the
            // highlighted width, so width 2 alone gives 2 for all three states. A missing width
            // gives -1.
            item.StrokeWidth = style.width ?? -1;
            item.HighlightedStrokeWidth = style.widthHot ?? item.StrokeWidth;
            item.SelectedStrokeWidth = style.widthSel ?? item.HighlightedStrokeWidth;

            System.Drawing.Color defaultFill = LoadColor(style.fill);

            // Fill works like stroke but at alpha 128. MapShape items keep the translucent fill
            // when highlighted, while other items highlight with the opaque fill.
            var defaultFillP = defaultFill != System.Drawing.Color.Empty ? System.Drawing.Color.FromArgb(128, defaultFill) : System.Drawing.Color.Empty;
            var defaultFill1 = item is MapShape ? defaultFillP : defaultFill;
            if (style.fillHot != null)
            {
                defaultFill1 = LoadColor(style.fillHot);
                defaultFillP = defaultFill;
            } 
            if (style.fillSel != null)
                item.SelectedFill = LoadColor(style.fillSel);
            if (defaultFill1 != System.Drawing.Color.Empty)
                item.HighlightedFill = defaultFill1;
            if (defaultFillP != System.Drawing.Color.Empty)
                item.Fill = defaultFillP;

            // Only an explicit false hides the item, so a missing value leaves it visible.
            item.Visible = !(style.visible == false);
            item.ToolTipPattern = style.toolTip?.ToString();
            if (style.hitTestVisible != null)
            {
                // Hit testing changes only when the key is present.
                item.IsHitTestVisible = !(style.hitTestVisible == false);
                
            }

            if (item is MapPointer)
            {
                var pointer = (MapPointer) item;
                pointer.Text = style.text?.ToString();
                pointer.TextColor = LoadColor(style.textColor);
                pointer.TextColor = System.Drawing.Color.DarkBlue;
                pointer.Transparency = 0;
                if (style.textPadding >= 0)
                    pointer.TextPadding = style.textPadding;
                if (style.textAlignment != null)
                {
                    TextAlignment val;
                    // Names that don't parse into the enum leave the pointer's current alignment
                    // unchanged.
                    if (Enum.TryParse(style.textAlignment.ToString(), out val))
                        pointer.TextAlignment = val;
                }

                if (style.backgroundDrawingMode != null)
                {
                    ElementState val;
                    if (Enum.TryParse(style.backgroundDrawingMode.ToString(), out val))
                        pointer.BackgroundDrawingMode = val;
                }
            }

            // For MapDot
            if (item is MapDot)
            {
                // Set MapDot Title Attribute
                ((MapDot)item).TitleOptions.Pattern = style.text;

                ((MapDot)item).TitleOptions.Visibility = style.textVisible == false
                    ? VisibilityMode.Hidden
                    : style.textVisible == true
                        ? VisibilityMode.Visible
                        : VisibilityMode.Auto;
                // For dots, textVisible false maps to Hidden, true to Visible and anything else to
                // Auto, and the method then returns before the pie settings.
                return;
            }

            // For MapPie
            if (item is MapPie)
            {
                // Set MapPie Title Attribute
                ((MapPie)item).TitleOptions.Pattern = style.text;
                ((MapPie)item).TitleOptions.TextColor = LoadColor(style.textColor);
                ((MapPie)item).TitleOptions.TextGlowColor = LoadColor(style.textGlowColor);

                ((MapPie)item).TitleOptions.Visibility = style.textVisible == false
                    ? VisibilityMode.Hidden
                    : style.textVisible == true
                        ? VisibilityMode.Visible
                        : VisibilityMode.Auto;
            }
        }
        #endregion
    }
}
