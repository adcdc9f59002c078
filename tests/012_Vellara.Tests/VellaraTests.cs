/*
 * Drives the Vellara client's SOAP bindings against a local stub server process that
 * VellaraFixture starts once per test class. The fixture also points the process-wide default web
 * proxy at that stub, so the bindings' built-in addresses are answered locally. Each test logs in
 * through Open, keeps only the session id, and passes it to one binding (stat, msgs, ords, dict,
 * conf), then checks the answers against the stub's data.
 */
using System;
using System.Linq;
using System.Net;
using System.Web.Services.Protocols;
using System.Xml;
using TestSupport;
using Vellara;
using Vellara.VellaraWeb;
using Xunit;

namespace Vellara.Tests
{
    /// <summary>The VellaraServer stand-in, reached as this process's HTTP proxy: the bindings' URLs are fixed.</summary>
    public sealed class VellaraFixture : IDisposable
    {
        public StubProcess Server { get; } = StubProcess.Start("VellaraServer", "{port}");
        /// <summary>
        /// The second argument turns off bypass for local addresses. The proxy stays set for the
        /// rest of the process, not just for this class.
        /// </summary>
        public VellaraFixture() => WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + Server.Port + "/", false);
        public void Dispose() => Server.Dispose();
    }

    public class VellaraTests : IClassFixture<VellaraFixture>
    {
        /// <summary>
        /// The fixture is taken only so that xUnit builds it, and with it the proxy, before any
        /// test of the class runs. It is not stored.
        /// </summary>
        public VellaraTests(VellaraFixture fixture) { }

        /// <summary>
        /// The default hash is the one the stub accepts. The first test shows that any other value
        /// makes OpenConnection throw a SoapException.
        /// </summary>
        static Connection Open(string pwhash = "5ebe2294ecd0e0f08eab7690d2a6ee69")
        {
            var connection = new Connection { ClientName = "demo", AccessKey = "KEY-1", PasswordHash = pwhash };
            connection.OpenConnection();
            return connection;
        }

        [Fact]
        public void SessionOpensAnswersAndCloses()
        {
            // A wrong hash must fail the login with a SOAP fault rather than return a connection.
            Assert.Throws<SoapException>(() => Open("wrong"));
            var connection = Open();
            // The server clock is only required to be within a minute either side of local UTC,
            // which allows for drift and call time.
            Assert.InRange(connection.GetServerTimeUTC(), DateTime.UtcNow.AddMinutes(-1), DateTime.UtcNow.AddMinutes(1));
            // GetAllowedUnits returns an XML node. The ids of its unit elements, in document
            // order, must be exactly 1 and 2.
            Assert.Equal(new[] { "1", "2" }, connection.GetAllowedUnits().SelectNodes("//unit/@id").Cast<XmlNode>().Select(a => a.Value));
            connection.CloseConnection();
            // A fresh Connection built on the closed session's id must be refused, which shows
            // that CloseConnection ended the session on the server.
            Assert.Throws<SoapException>(() => new Connection(connection.SessionID).GetServerTimeUTC());
        }

        [Fact]
        public void UnitStatusesLastTimestampedAndRange()
        {
            // The connection from Open is never closed; only its session id is used by the
            // binding.
            var sid = Open().SessionID;
            using (var stat = new statBinding())
            {
                // Unit 3 is asked for but does not come back, so only units 1 and 2 are in the
                // answer, in that order.
                var last = stat.statGetLastForUnits(sid, "1,2,3");
                Assert.Equal(new[] { 1, 2 }, last.Select(s => s.unit_id));
                Assert.Equal("2024-05-06 11:00:00", last[0].timedate);
                Assert.Equal(50.25f, stat.statGetLastForUnitExt(sid, 1).tank1);
                Assert.Equal(60, stat.statGetTimestampedForUnit(sid, 1, "2024-05-06 10:30:00").velocity);
                Assert.Equal(2, stat.statGetLastForAllExt(sid).Length);
                var range = new XmlDocument();
                // statGetRangeForUnit returns XML text rather than objects, so it is parsed before
                // counting. One UnitStatus is expected up to the same time used for the
                // timestamped status above.
                range.LoadXml(stat.statGetRangeForUnit(sid, 1, "2024-05-06 00:00:00", "2024-05-06 10:30:00"));
                Assert.Equal(1, range.SelectNodes("/statuses/UnitStatus").Count);
            }
        }

        [Fact]
        public void MessagesAreSentFetchedAndArchived()
        {
            var sid = Open().SessionID;
            using (var msgs = new msgsBinding())
            {
                // The returned value is the new message's id. It is checked below with status 0,
                // and again after message 11.
                var id = msgs.msgSend(sid, 1, "dispatcher", "Prosze o kontakt", 3600);
                Assert.Equal(0, msgs.msgStatus(sid, id));
                Assert.Equal(new[] { 10 }, msgs.msgGetForUnits(sid, "1", "2024-05-06 00:00:00", "2024-05-07 00:00:00").Select(m => m.sys_msg_id));
                // Archiving message 10 moves it from the current list to the archive list, and the
                // next two asserts check both sides.
                Assert.Equal("OK", msgs.msgSetArchiveStatus(sid, "10"));
                Assert.Empty(msgs.msgGetForUnits(sid, "1", "2024-05-06 00:00:00", "2024-05-07 00:00:00"));
                Assert.Equal("Na miejscu", msgs.msgGetArchiveForUnits(sid, "1", "2024-05-06 00:00:00", "2024-05-07 00:00:00").Single().body);
                // Statuses come back in the order of the comma-separated ids: 11 with status 2
                // first, then the new message with 0.
                Assert.Equal(new[] { 2, 0 }, msgs.msgStatusForMessages(sid, "11," + id).Select(s => s.sys_status));
            }
        }

        [Fact]
        public void OrdersCarryTheirLoad()
        {
            var sid = Open().SessionID;
            using (var ords = new ordsBinding())
            {
                var id = ords.ordSend(sid, 2, 1, 12000, 33, "dispatcher", "Zaladunek Poznan", 7200);
                // With an early start and an empty end value, the query must find exactly one
                // order: the one just sent, with its id, weight 12000 and quantity 33.
                var sent = ords.ordGetForSender(sid, "dispatcher", "2000-01-01 00:00:00", "").Single();
                Assert.Equal(new[] { id, 12000, 33 }, new[] { sent.sys_ord_id, sent.weight, sent.quantity });
                Assert.Equal(3, ords.ordStatusForUnits(sid, "1", "2024-05-06 00:00:00", "2024-05-07 00:00:00").Single().sys_status);
                // Changing the second argument to 9 must raise a SOAP fault instead of returning
                // an id.
                Assert.Throws<SoapException>(() => ords.ordSend(sid, 9, 1, 0, 0, "dispatcher", "x", 60));
            }
        }

        [Fact]
        public void DictionariesAndTankTables()
        {
            var sid = Open().SessionID;
            using (var dict = new dictBinding())
            {
                // The newline-separated text becomes one dictionary line per entry, and
                // dictGetActiveForUnits returns them in the same order. The returned group id
                // starts with status 0.
                var group = dict.dictSend(sid, 1, 5, "2", "1", "Korek\nAwaria\nPauza");
                Assert.Equal(0, dict.dictStatus(sid, group));
                Assert.Equal(new[] { "Korek", "Awaria", "Pauza" }, dict.dictGetActiveForUnits(sid, "1").Select(l => l.body));
            }
            using (var conf = new confBinding())
            {
                // One level for two voltages gives a reply starting with ERROR, while two levels
                // for two voltages give OK.
                Assert.StartsWith("ERROR", conf.confTankCalibrate(sid, 2, 1, "0.5,4.5", "0"));
                Assert.Equal("OK", conf.confTankCalibrate(sid, 2, 1, "0.5,4.5", "0,300"));
                // The stored calibration comes back as XML text, with one point per voltage-level
                // pair in the given order.
                Assert.Equal("<tank><point volts=\"0.5\" level=\"0\" /><point volts=\"4.5\" level=\"300\" /></tank>", conf.confGetTankGraph(sid, 2, 1));
            }
        }
    }
}
