/*
 * Builds and restyles map clusters so that their look shows how many of the grouped items are
 * selected. CreateClusterItem makes a new dot for a non-empty group and passes it to UpdateStyles.
 * UpdateStyles can also be called again on an existing cluster after selection changes. It copies
 * colors and widths from the first grouped item, counts the selected items, sums their weights,
 * blends colors through getColor, and writes a tooltip with the counts, the weight totals and up
 * to five hint lines.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using DevExpress.XtraMap;

namespace LorraVio
{
    internal class CustomClusterItemFactory : IClusterItemFactory
    {
        /// <summary>
        /// None means no grouped item is selected, All means every one is, and Few covers
        /// everything in between.
        /// </summary>
        internal enum ClusterSelectionType
        {
            None,
            Few,
            All
        }

        #region IClusterItemFactory implementation

        /// <summary>
        /// For Few, the result takes Selected's alpha and weights each channel four parts Selected
        /// to one part Normal with integer division, so Normal R 0 and Selected R 255 give (1020 +
        /// 0) / 5 = 204.
        /// </summary>
        internal static Color getColor(ClusterSelectionType selection, Color Normal, Color Selected)
        {
            if (selection == ClusterSelectionType.None) return Normal;
            if (selection == ClusterSelectionType.All) return Selected;
            return Color.FromArgb(Selected.A, (4 * Selected.R + Normal.R) / 5, (4 * Selected.G + Normal.G) / 5, (4 * Selected.B + Normal.B) / 5);
        }

        /// <summary>
        /// Проверка: выделен ли элемент, равен ли null? 
        /// </summary>
        public static bool IsSelectedMapItem(MapItem mi)
        {
            if (mi != null && mi != null && mi.IsSelected)
                return true;
            return false;
        }
        /// <summary>
        /// Функция обновитяет стиль кластера под текущее состояние его содержимого
        /// </summary>
        /// <param name="cluster">Кластер</param>
        /// <param name="objects">Список элементов, или null</param>
        /// <returns>Обновлённый кластер</returns>
        public static MapItem UpdateStyles(MapItem cluster, IList<MapItem> objects = null)
        {
            if (cluster == null) return cluster;
            // When no list is passed, the cluster's own grouped items are used; if there are none
            // either, the cluster comes back untouched.
            if (objects == null) objects = cluster.ClusteredItems;
            if (objects == null) return cluster;

            // An empty list also leaves the cluster unchanged.
            if (objects.Count >= 1)
            {
                // The first item is the style template for the whole cluster.
                MapItem item = ((IList<MapItem>)objects)[0];
                int index = 0;
                double sumW = 0, sumSW = 0, w;
                string hint = string.Empty;
                bool alredySel;
                int hintsCount = 0;

                foreach (MapItem it in objects)
                {
                    alredySel = IsSelectedMapItem(it);
                    if (alredySel)
                        index++;
                    // Weights come from the weight attribute as absolute values; a missing or
                    // non-numeric value is skipped and counts toward neither sum.
                    if (double.TryParse(it.Attributes["weight"]?.Value.ToString(), out w))
                    {
                        sumW = sumW + Math.Abs(w);
                        if (alredySel)
                            sumSW = sumSW + Math.Abs(w);
                    }
                    // подсказка
                    string s = it.Attributes["clasterHint"]?.Value.ToString();
                    if (s.IsNullOrEmpty())
                        s = it.ToolTipPattern;
                    if (!s.IsNullOrEmpty())
                    {
                        // Only the first five non-empty hints add a line: the first four show
                        // their text, the fifth shows an ellipsis, and later ones are ignored.
                        if (++hintsCount <= 5)
                            hint = hint + "<br>{0}".FormatArgs((hintsCount == 5 ? "..." : s));
                    }
                }
                // For example, three items with one selected give Few, and three with three
                // selected give All.
                ClusterSelectionType selection = (index == 0 ? ClusterSelectionType.None : (index < objects.Count ? ClusterSelectionType.Few : ClusterSelectionType.All));

                cluster.Fill = getColor(selection, item.Fill, item.SelectedFill);
                cluster.Stroke = getColor(selection, item.Stroke, item.SelectedStroke);
                cluster.StrokeWidth = (index <= 0 ? item.StrokeWidth : item.SelectedStrokeWidth);
                cluster.SelectedFill = item.SelectedFill;
                cluster.SelectedStroke = item.SelectedStroke;
                cluster.SelectedStrokeWidth = item.SelectedStrokeWidth;

                cluster.HighlightedFill = getColor(selection, item.HighlightedFill, item.SelectedFill);
                cluster.HighlightedStroke = getColor(selection, item.HighlightedStroke, item.SelectedStroke);
                cluster.HighlightedStrokeWidth = item.HighlightedStrokeWidth;

                if (cluster is MapShape)
                    ((MapShape)cluster).TitleOptions.Pattern = objects.Count.ToString();

                string weightInfo = string.Empty;
                // The weight line appears only when at least one sum is non-zero.
                if (sumSW != 0.0 || sumW != 0.0)
                    weightInfo = "<br><b><color=black>Suma wagi:</color> <size=+1><color=green>{0}</color></size> / <color=blue>{1}</color></b>".FormatArgs(sumSW, sumW);

                cluster.ToolTipPattern = "<b><color=black>Zaznaczone:</color> <color=green>{0}</color> / <color=blue>{1}</color></b>{2}<size=-1><br>{3}</size>".FormatArgs(index, objects.Count, weightInfo, hint);

                // The cluster's own selection flag follows the group: it is cleared unless all
                // items are selected, and it is set when they all are.
                if (IsSelectedMapItem(cluster))
                {
                    if (selection != ClusterSelectionType.All)
                        cluster.IsSelected = false;
                }
                else
                {
                    if (selection == ClusterSelectionType.All)
                        cluster.IsSelected = true;
                }
                // Storing the list lets a later call without objects reuse it.
                cluster.ClusteredItems = objects;
            }
            return cluster;
        }

        public MapItem CreateClusterItem(IList<MapItem> objects)
        {
            // A null or empty group produces no cluster.
            if ((objects == null) || (objects.Count < 1))
                return null;
            return UpdateStyles(new MapDot(), objects);
        }
        #endregion
    }
}
