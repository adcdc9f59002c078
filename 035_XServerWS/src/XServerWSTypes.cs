// Written for the build: the XServerWS classes the first commit uses (here and in 013_XServerlib) but
// does not define, each with only the members its callers use.
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Xml;

namespace XServerWS
{
    /// <summary>A map section: left/top and right/bottom corners (Mercator, or the service's format).</summary>
    public class RectDouble
    {
        public double left, top, right, bottom;
    }

    /// <summary>
    /// PTV Mercator (metres on a sphere of radius 6371000) to and from geodecimal coordinates, the
    /// latter given as degrees times 100000 (so 8.4 degrees is 840000).
    /// </summary>
    public static class Transformation
    {
        const double EarthRadius = 6371000.0;

        public static void Mercator_2_GeoDecimal(double xIn, double yIn, out double xOut, out double yOut)
        {
            xOut = xIn / EarthRadius * 180.0 / Math.PI * 100000.0;
            yOut = (2.0 * Math.Atan(Math.Exp(yIn / EarthRadius)) - Math.PI / 2.0) * 180.0 / Math.PI * 100000.0;
        }

        public static void GeoDecimal_2_Mercator(double xIn, double yIn, out double xOut, out double yOut)
        {
            xOut = xIn / 100000.0 * Math.PI / 180.0 * EarthRadius;
            yOut = Math.Log(Math.Tan(Math.PI / 4.0 + yIn / 100000.0 * Math.PI / 180.0 / 2.0)) * EarthRadius;
        }

        public static void Mercator_2_GeoDecimal(int xIn, int yIn, out int xOut, out int yOut)
        {
            Mercator_2_GeoDecimal((double)xIn, (double)yIn, out double x, out double y);
            xOut = (int)Math.Round(x);
            yOut = (int)Math.Round(y);
        }

        public static void GeoDecimal_2_Mercator(int xIn, int yIn, out int xOut, out int yOut)
        {
            GeoDecimal_2_Mercator((double)xIn, (double)yIn, out double x, out double y);
            xOut = (int)Math.Round(x);
            yOut = (int)Math.Round(y);
        }
    }

    /// <summary>
    /// Planning parameters for XSequenceWS.CalculateSequence, read from the attributes costDistanceKm,
    /// costPeriodMinute and maxProcessorPeriod of the root element or any element below it. Like
    /// RouteOptions, XML that cannot be read leaves the defaults (0).
    /// </summary>
    public class SequenceOptions
    {
        public int costDistanceKm;
        public int costPeriodMinute;
        public int maxProcessorPeriod;

        public SequenceOptions(string xml)
        {
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.LoadXml(xml);
                foreach (XmlElement el in doc.SelectNodes("//*"))
                {
                    if (el.HasAttribute("costDistanceKm")) costDistanceKm = Convert.ToInt32(el.GetAttribute("costDistanceKm"));
                    if (el.HasAttribute("costPeriodMinute")) costPeriodMinute = Convert.ToInt32(el.GetAttribute("costPeriodMinute"));
                    if (el.HasAttribute("maxProcessorPeriod")) maxProcessorPeriod = Convert.ToInt32(el.GetAttribute("maxProcessorPeriod"));
                }
            }
            catch
            {
            }
        }
    }

    /// <summary>The vehicle and routing values Profil.MakeProfile writes into the xRoute profile.</summary>
    public class ProfilData
    {
        public int dataCompatibilityVersion;
        public string parentProfile, trafficIncidents, routeEditor, emissionClass;
        public int emptyWeight, permittedWeight, loadWeight, axleLoad, numberOfAxles, trailerEmptyWeight, height, length, width, optimization, costSegmentViolation;
        public bool allowSegmentViolation, useFerries;
    }

    /// <summary>One calculated route (null when the call failed, with the message in exception) and its timings in seconds.</summary>
    public class MyExtendedRoute
    {
        public XRouteWebReference.ExtendedRoute route;
        public string exception;
        public float calculationTime;
        public float prepareTime;
    }

    /// <summary>A restricted area given as the corner points of its polyline.</summary>
    public class Restriction
    {
        public List<XRouteWebReference.PlainPoint> points = new List<XRouteWebReference.PlainPoint>();
    }

    /// <summary>
    /// The dialog XLocateWS.FindCombinedTransportByLocation shows: a list of ferry/train connections
    /// (dt: text, id); OK hands the chosen row's id back in id.
    /// </summary>
    public class SelectFerryConnection : Form
    {
        public DataTable dt = new DataTable();
        public string id;
        readonly ListBox list = new ListBox();

        public SelectFerryConnection()
        {
            dt.Columns.Add("text", typeof(string));
            dt.Columns.Add("id", typeof(string));
            Text = "Combined transport";
            list.Dock = DockStyle.Fill;
            list.DataSource = dt;
            list.DisplayMember = "text";
            list.ValueMember = "id";
            list.DoubleClick += (s, e) => Choose();
            Button ok = new Button { Text = "OK", Dock = DockStyle.Bottom };
            ok.Click += (s, e) => Choose();
            Controls.Add(list);
            Controls.Add(ok);
            AcceptButton = ok;
        }

        void Choose()
        {
            if (list.SelectedValue == null)
                return;
            id = list.SelectedValue.ToString();
            DialogResult = DialogResult.OK;
        }
    }
}

namespace XServerWS.Properties
{
    /// <summary>The web references' default service URLs (the generated settings class; the wrappers set Url themselves).</summary>
    internal sealed class Settings : System.Configuration.ApplicationSettingsBase
    {
        public static Settings Default { get; } = (Settings)Synchronized(new Settings());

        [System.Configuration.ApplicationScopedSetting]
        [System.Configuration.DefaultSettingValue("http://localhost:50000/xroute/ws/XRoute")]
        public string XServerWS_XRouteWebReference_XRouteWSService => (string)this["XServerWS_XRouteWebReference_XRouteWSService"];

        [System.Configuration.ApplicationScopedSetting]
        [System.Configuration.DefaultSettingValue("http://localhost:50000/xsequence/ws/XSequence")]
        public string XServerWS_XSequenceWebReference_XSequenceWSService => (string)this["XServerWS_XSequenceWebReference_XSequenceWSService"];
    }
}
