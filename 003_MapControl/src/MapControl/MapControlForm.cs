/*
 * Recomputes the selection summary shown in a map overlay and builds styled overlay text items.
 * UpdateOverlaySelected walks every vector layer whose data is a MapItemStorage and, among its
 * selected items, counts the non-clustered dots whose "id" starts with "@1@" and that
 * CustomClusterItemFactory reports as selected. It also sums the absolute "weight" of those dots,
 * writes both figures to the caption items and shows the overlay only when the count is positive.
 */
using DevExpress.Map;
using DevExpress.Utils;
using DevExpress.XtraMap;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Drawing;
using System.Drawing.Design;
using System.Drawing.Text;
using System.Windows.Forms;

using LorraVio;
using static LorraVio.Extensions;


namespace MapControl
{
  public partial class MapControlForm : Form
  {
    public MapControlProxy mapProxy = null;
    private string dragContent;
    private DragDropEffects dragEffects;
    private MouseButtons dragMouseButton;
    private int m_MapItemClick_LastTickCount;
    private bool m_lock_selection_change;
    private bool m_lock_selection_changing;
    private double lastZoomLevel;
    private long m_MapZoomLevel_LastTickCount;
    private int m_MapZoomLevel_Changing;
    private System.ComponentModel.IContainer components = null;
    public DevExpress.XtraMap.MapControl mapClient;
    private DevExpress.Utils.ToolTipController toolTipController;
    private System.Windows.Forms.TextBox tbTarget;

    private static DevExpress.XtraMap.MapOverlayTextItem GetOverlayItem(string AText, Color ATextColor, ContentAlignment Alignment = ContentAlignment.TopLeft)
    {
      DevExpress.XtraMap.MapOverlayTextItem result = new DevExpress.XtraMap.MapOverlayTextItem();
      result.Alignment = Alignment;
      result.JoiningOrientation = Orientation.Vertical;
      result.Margin = new Padding(2, 0, 2, 0);
      result.Text = AText;
      result.TextStyle.Font = new Font("Tahoma", 9, FontStyle.Bold);
      result.TextStyle.TextColor = ATextColor;
      return result;
    }
    public void UpdateOverlaySelected()
    {
      int tmpCount = 0;
      double tmpSumWeight = 0;
      bool tmpIsSelectedMapItem = false;
      double tmpWeight = 0;

      foreach (DevExpress.XtraMap.LayerBase tmpMapLayer in mapClient.Layers)
      {
        if (tmpMapLayer is DevExpress.XtraMap.VectorItemsLayer &&
            (((DevExpress.XtraMap.VectorItemsLayer)tmpMapLayer).Data is DevExpress.XtraMap.MapItemStorage))
        {

          foreach (DevExpress.XtraMap.MapItem tmpItem in ((DevExpress.XtraMap.MapItemsLayerBase)tmpMapLayer).SelectedItems)
          {
            if ((tmpItem is DevExpress.XtraMap.MapDot) && (((DevExpress.XtraMap.MapDot)tmpItem)) != null)
            {
              // A null ClusteredItems makes the comparison false, so only dots with an existing,
              // empty collection pass to the id check.
              if (((DevExpress.XtraMap.MapDot)tmpItem).ClusteredItems?.Count == 0 && ((DevExpress.XtraMap.MapDot)tmpItem).GetAttrValue("id").StartsWith("@1@"))
              {
                // The factory's answer is kept so the weight check below reuses it without a
                // second call.
                if ((tmpIsSelectedMapItem = CustomClusterItemFactory.IsSelectedMapItem(tmpItem)) == true)
                {
                  tmpCount++;
                }
                // A weight is added only when it parses and the dot counted as selected, so an
                // unparsable weight still counts the dot but adds nothing.
                if (double.TryParse(((DevExpress.XtraMap.MapDot)tmpItem)?.Attributes["weight"]?.Value.ToString(), out tmpWeight) && tmpIsSelectedMapItem == true)
                {
                  // Absolute values are summed, so weights -2.5 and 3 give 5.5.
                  tmpSumWeight += Math.Abs(tmpWeight);
                }
              }
            }
          }
        }
      }

      mapOverlayItem1_caption.Text = "Zaznaczone: {0}".FormatArgs(tmpCount);
      mapOverlayItem2_caption.Text = "Suma wagi: {0}".FormatArgs(tmpSumWeight);
      // With no qualifying dots, the overlay is hidden.
      mapOverlaySelected.Visible = tmpCount > 0;
    }

  }
} // end namespace
