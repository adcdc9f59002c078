/*
 * Checks the Evderia object end to end against a tracking server process that one fixture starts
 * for the whole class. Each test builds a fresh object through Configured, which sets the server
 * address, login and password in the order a host would. Most tests then call Login before any
 * data call, because calls made without a session are refused. Results come back as strings: a
 * session key, flattened XML or an empty string, with the failure text read afterwards through
 * GetLastError.
 */
using System;
using TestSupport;
using Xunit;

namespace jalrevan.Tests
{
    public sealed class TrackingFixture : IDisposable
    {
        /// <summary>
        /// The server starts when the fixture is built, and the Port it reports is what Configured
        /// puts into the address.
        /// </summary>
        public StubProcess Server { get; } = StubProcess.Start("TrackingServer", "{port}");
        public void Dispose() => Server.Dispose();
    }

    public class EvderiaTests : IClassFixture<TrackingFixture>
    {
        readonly TrackingFixture fixture;
        /// <summary>
        /// xUnit hands the same fixture instance to every test of the class, so all tests talk to
        /// one server process.
        /// </summary>
        public EvderiaTests(TrackingFixture fixture) => this.fixture = fixture;

        /// <summary>The COM object as a host configures it before logging in.</summary>
        IEvderia Configured(string password = "secret")
        {
            IEvderia evderia = new Evderia();
            evderia.SetServerAddr("http://127.0.0.1:" + fixture.Server.Port + "/");
            evderia.SetLogin("demo");
            evderia.SetPassword(password);
            return evderia;
        }

        [Fact]
        public void LoginWithPasswordOrLicenceGivesASession()
        {
            // A successful login returns the session as 32 lowercase hexadecimal characters.
            Assert.Matches("^[0-9a-f]{32}$", Configured().Login());
            var byKey = Configured("wrong");
            // The password on this object is rejected, so a non-empty session shows that the
            // licence key alone is enough to log in.
            byKey.SetLoginKey("LIC-0001");
            Assert.NotEqual("", byKey.Login());
        }

        [Fact]
        public void WrongPasswordGivesEmptySessionAndTheError()
        {
            var evderia = Configured("wrong");
            // A failed login throws nothing: Login returns an empty string and keeps the HTTP
            // status in the last error.
            Assert.Equal("", evderia.Login());
            Assert.Contains("403", evderia.GetLastError());
        }

        [Fact]
        public void VehiclesAndActualPositionsComeFlattened()
        {
            var evderia = Configured();
            evderia.Login();
            Assert.Equal("<ODPOWIEDZ><POJAZD><SNPOJAZD>1001</SNPOJAZD><NAZWA>WX 1001A</NAZWA></POJAZD><POJAZD><SNPOJAZD>1002</SNPOJAZD><NAZWA>WX 1002B</NAZWA></POJAZD></ODPOWIEDZ>",
                evderia.GetVehicles());
            Assert.Contains("<SNPOJAZD>1001</SNPOJAZD><CZAS>2024-05-07 10:30:00</CZAS>", evderia.GetActualPositions());
        }

        [Fact]
        public void ArchivePositionsAndEventsAreTheVehiclesWithinThePeriod()
        {
            var evderia = Configured();
            evderia.Login();
            var day = evderia.GetArchivePositions("1001", "2024-05-06 00:00:00", "2024-05-06 23:59:59", 0);
            Assert.Contains("<CZAS>2024-05-06 08:00:00</CZAS>", day);
            Assert.Contains("<CZAS>2024-05-06 09:00:00</CZAS>", day);
            // The period covers a single day, so positions from the next day and positions of
            // vehicle 1002 must both be left out.
            Assert.DoesNotContain("2024-05-07", day);
            Assert.DoesNotContain("<SNPOJAZD>1002</SNPOJAZD>", day);
            // the events ask for the same vehicle and period
            Assert.Equal(day, ((Evderia)evderia).GetArchiveEvents("1001", "2024-05-06 00:00:00", "2024-05-06 23:59:59", 0));
        }

        [Fact]
        public void ExecuteSqlReturnsTheServersReply()
        {
            var evderia = Configured();
            evderia.Login();
            Assert.Equal("<ODPOWIEDZ><WIERSZ><ID>1</ID><NAZWISKO>Nowak</NAZWISKO></WIERSZ><WIERSZ><ID>2</ID><NAZWISKO>Kowalski</NAZWISKO></WIERSZ></ODPOWIEDZ>",
                evderia.ExecuteSQL("select * from KIEROWCY", "TRACK"));
        }

        [Fact]
        public void CallsWithoutASessionAreRefused()
        {
            var evderia = Configured();
            // Login is skipped, so there is no session, and the call yields an empty reply with a
            // 403 error.
            Assert.Equal("", evderia.ExecuteSQL("select * from KIEROWCY", "TRACK"));
            Assert.Contains("403", evderia.GetLastError());
        }
    }
}
