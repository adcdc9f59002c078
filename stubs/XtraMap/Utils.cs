// Plain stand-in for DevExpress.Utils (the tooltip controller and appearance objects of the DevExpress WinForms
// controls), commercial and not available here. It keeps the settings that 003_MapControl gives it and shows no
// tooltips. Only the members the project calls.
using System.ComponentModel;
using System.Drawing;

namespace DevExpress.Utils
{
    public enum ToolTipIconSize { Small }

    public enum ToolTipType { SuperTip }

    public class AppearanceOptions
    {
        public bool UseBackColor { get; set; }
        public bool UseBorderColor { get; set; }
        public bool UseFont { get; set; }
        public bool UseForeColor { get; set; }
    }

    public class AppearanceObject
    {
        public Color BackColor { get; set; }
        public Color BackColor2 { get; set; }
        public Color BorderColor { get; set; }
        public Color ForeColor { get; set; }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
    }

    public class ToolTipController : Component
    {
        public ToolTipController(IContainer container) { container?.Add(this); }
        public bool AllowHtmlText { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceTitle { get; } = new AppearanceObject();
        public ToolTipIconSize IconSize { get; set; }
        public bool KeepWhileHovered { get; set; }
        public bool Rounded { get; set; }
        public bool ShowBeak { get; set; }
        public ToolTipType ToolTipType { get; set; }
        public int AutoPopDelay { get; set; }
        public bool ShowShadow { get; set; }
    }
}
