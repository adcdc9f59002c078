/*
 * Checks the GetLimit export, found by name through ExportHost and invoked with a URL and a
 * company id, against a stub credit-check server. Both limits and faults come back as a
 * creditLimitCheckResponse XML string.
 */
using System;
using TestSupport;
using Xunit;

namespace LimitCredit.Tests
{
    public sealed class CreditCheckFixture : IDisposable
    {
        public StubProcess Server { get; } = StubProcess.Start("CreditCheckServer", "{port}");
        public string Url => "http://127.0.0.1:" + Server.Port + "/";
        public void Dispose() => Server.Dispose();
    }

    public class GetLimitTests : IClassFixture<CreditCheckFixture>
    {
        readonly CreditCheckFixture fixture;
        public GetLimitTests(CreditCheckFixture fixture) => this.fixture = fixture;

        static string GetLimit(string url, string companyId)
        {
            // Looked up again on every call; the method is invoked statically with the two
            // strings.
            var export = ExportHost.Program.FindExport(typeof(Limit).Assembly, "GetLimit");
            return (string)export.Invoke(null, new object[] { url, companyId });
        }

        [Fact]
        public void ExportCarriesItsMarker()
        {
            var export = ExportHost.Program.FindExport(typeof(Limit).Assembly, "GetLimit");
            // Compares by attribute name only, so the check does not depend on which assembly
            // defines the attribute.
            Assert.Contains(export.GetCustomAttributesData(), a => a.AttributeType.Name == "DllExportAttribute");
        }

        [Fact]
        public void KnownCompanyGivesItsLimitAndBalance()
        {
            var reply = GetLimit(fixture.Url, "1001");
            Assert.StartsWith("<creditLimitCheckResponse", reply);
            Assert.Contains("<creditLimit>50000.00</creditLimit>", reply);
            Assert.EndsWith("<balance>12500.50</balance></creditLimitCheckResponse>", reply);
        }

        [Fact]
        public void UnknownCompanyGivesTheFaultWithItsId()
        {
            // The fault text puts the requested company id in front of the server's message.
            Assert.Equal("<creditLimitCheckResponse><faultstring>999 - Unknown company</faultstring></creditLimitCheckResponse>",
                GetLimit(fixture.Url, "999"));
        }

        [Fact]
        public void EmptyIdGivesAFaultWithoutACall()
        {
            // Nothing listens on port 1, so this passes only if the empty id is rejected before
            // any request is made.
            Assert.Equal("<creditLimitCheckResponse><faultstring>Pusty parametr wejściowy</faultstring></creditLimitCheckResponse>",
                GetLimit("http://127.0.0.1:1/", ""));
        }
    }
}
