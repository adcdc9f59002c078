/*
 * Drives the XServerStatic library's static exports through ExportHost's export lookup, against an
 * XServer stub process started for each test instance on its own port. xUnit builds a new instance
 * for every test, so each test first calls the Reset export on the library state that the whole
 * process shares. It then creates the clients it needs with the stub's address before using them.
 * Exceptions thrown inside an export are unwrapped, so assertions see their real type.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using TestSupport;
using Xunit;

namespace XServerStatic.Tests
{
    /// <summary>The exports as the native host calls them (one shared library object per process) against the XServer stand-in.</summary>
    public sealed class XServerStaticTests : IDisposable
    {
        static readonly Assembly Part = Assembly.Load("XServerStatic");
        readonly StubProcess server = StubProcess.Start("XServer", "{port}");

        public XServerStaticTests()
        {
            // CreateDirectory does nothing when the folder already exists, so every test instance
            // can run it.
            Directory.CreateDirectory(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "Temp"));
            Call("Reset");
        }

        public void Dispose() => server.Dispose();

        static object Call(string name, params object[] args)
        {
            try
            {
                return ExportHost.Program.FindExport(Part, name).Invoke(null, args);
            }
            catch (TargetInvocationException e)
            {
                // Invoke wraps whatever the export throws in TargetInvocationException; rethrowing
                // the inner one lets Assert.Throws in ResetDropsTheClients match
                // NullReferenceException.
                throw e.InnerException;
            }
        }

        [Fact]
        public void ExportsGeocodeRouteAndSequence()
        {
            foreach (var create in new[] { "XLocate_Create", "XRoute_Create", "XSequence_Create" })
                Call(create, "127.0.0.1", server.Port);
            var address = XElement.Parse((string)Call("XLocate_FindAddress", "DE", "", "Berlin", "Invalidenstrasse", "5")).Element("address");
            Assert.Equal("1487044", (string)address.Attribute("xmerc"));
            var route = XElement.Parse((string)Call("XRoute_CalculateRouteInfo", "<points><p type='' lon='1487044' lat='6862190'/><p type='' lon='1609090' lat='6829840'/></points>")).Element("route");
            Assert.InRange((int)route.Attribute("distance"), 75000, 90000);
            // The three input points come back ordered 1, 3, 2: the third input point is visited
            // before the second.
            Assert.Equal("<sequence>\n<point id=\"1\"/><point id=\"3\"/><point id=\"2\"/></sequence>",
                Call("XSequence_CalculateSequence", "<points><p lon='1487044' lat='6862190'/><p lon='2336256' lat='6837478'/><p lon='1609090' lat='6829840'/></points>", "<x/>"));
        }

        [Fact]
        public void MapCreateUrlSetsTheCoordinateFormatOfTheCreatedClient()
        {
            Call("XMap_Create", "127.0.0.1", server.Port);
            Call("XMap_CreateUrl", "<xmap coordFormat='OG_GEODECIMAL'/>");
            Assert.NotNull(Call("XMap_RenderByCenter", 300, 400, 2336256.0, 6837478.0));
            // the service's section is in degrees; the export hands it back in Mercator
            var rect = Call("XMap_GetMapRect");
            // The rectangle's type is read through reflection fields, so only its left and right
            // members are needed. Their midpoint must match the requested centre x to zero decimal
            // places.
            var left = (double)rect.GetType().GetField("left").GetValue(rect);
            var right = (double)rect.GetType().GetField("right").GetValue(rect);
            Assert.Equal(2336256, (left + right) / 2, 0);
        }

        [Fact]
        public void ResetDropsTheClients()
        {
            Call("XRoute_Create", "127.0.0.1", server.Port);
            Assert.Equal("", Call("XRoute_GetLastError"));
            Call("Reset");
            // Reset leaves no XRoute client behind, so the same call that gave an empty error now
            // throws.
            Assert.Throws<NullReferenceException>(() => Call("XRoute_GetLastError"));
        }

        [Fact]
        public void TransformExportsGiveOutValues()
        {
            var args = new object[] { 1881978, 6823010, 0, 0 };
            // Reflection copies out and ref parameter values back into the args array, so after
            // the call its last two slots hold the converted coordinates.
            Call("Transform_Mercator_2_Geodecimal", args);
            Assert.Equal(new object[] { 1692503, 5216852 }, args.Skip(2));
        }
    }
}
