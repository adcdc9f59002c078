/*
 * Checks JsonUtils on round trips and on bad input, and checks that Utf8StringWriter declares
 * UTF-8. Serialization is camelCase with enums written as camelCase names and null properties left
 * out. Deserialization failures become an InvalidOperationException that names the target type and
 * quotes at most the first 512 characters of the input.
 */
using System;
using System.IO;
using System.Text;
using System.Threading.Tasks;
using System.Xml;
using Xunit;

namespace fenmeDor.Tests
{
    // JsonUtils as 038_KsefClientLib's RestClient / KsefStore call it, and Utf8StringWriter as its
    // AuthTokenRequestXmlSerializer uses it.
    public class JsonUtilsTests
    {
        public enum Status { Pending, InProgress }
        public class Request { public string InvoiceNumber { get; set; } public Status Status { get; set; } public string Note { get; set; } public decimal Amount { get; set; } public string Date { get; set; } }

        [Fact]
        public async Task SerializesCamelCaseAndReadsBack()
        {
            var request = new Request { InvoiceNumber = "FV/1", Status = Status.InProgress, Amount = 0.1m, Date = "2024-01-02T03:04:05Z" };
            // Note is null and is left out, the enum is written as "inProgress", and 0.1m stays
            // 0.1.
            const string json = "{\"invoiceNumber\":\"FV/1\",\"status\":\"inProgress\",\"amount\":0.1,\"date\":\"2024-01-02T03:04:05Z\"}";

            Assert.Equal(json, JsonUtils.Serialize(request));
            Assert.Equal(json, request.ToJsonString());

            // Reading accepts the enum as its number (1) and ignores the unknown "extra" property.
            var back = JsonUtils.Deserialize<Request>("{\"invoiceNumber\":\"FV/1\",\"status\":1,\"amount\":0.1,\"date\":\"2024-01-02T03:04:05Z\",\"extra\":5}");
            Assert.Equal(Status.InProgress, back.Status);
            Assert.Equal(0.1m, back.Amount);
            Assert.Equal("2024-01-02T03:04:05Z", back.Date);

            var fromStream = await JsonUtils.DeserializeAsync<Request>(new MemoryStream(Encoding.UTF8.GetBytes(json)));
            Assert.Equal("FV/1", fromStream.InvoiceNumber);
        }

        /// <summary>
        /// A literal null parses but yields no object and is reported that way; truncated or null
        /// input is reported with its text, where null input shows as null.
        /// </summary>
        [Theory]
        [InlineData("null", "Deserialized value is null")]
        [InlineData("{\"invoiceNumber\":", "JSON (first 512 chars): {\"invoiceNumber\":")]
        [InlineData(null, "JSON (first 512 chars): null")]
        public void BadInputIsReportedWithItsText(string json, string expected)
        {
            var error = Assert.Throws<InvalidOperationException>(() => JsonUtils.Deserialize<Request>(json));
            Assert.StartsWith("[Deserialize] Failed to deserialize to type Request.", error.Message);
            Assert.Contains(expected, error.Message);
        }

        [Fact]
        public void LongBadInputShowsOnlyItsFirst512Characters()
        {
            // The 601-character input is cut at 512 characters, and a newline follows the quoted
            // text.
            var json = "[" + new string('1', 600);
            var error = Assert.Throws<InvalidOperationException>(() => JsonUtils.Deserialize<Request>(json));
            Assert.Contains("JSON (first 512 chars): " + json.Substring(0, 512) + "\n", error.Message);
        }

        [Fact]
        public void Utf8StringWriterDeclaresUtf8()
        {
            using (var sw = new Utf8StringWriter())
            {
                // Utf8StringWriter makes XmlWriter declare utf-8 in the header, whereas a plain
                // StringWriter reports UTF-16.
                using (var xw = XmlWriter.Create(sw, new XmlWriterSettings { Encoding = new UTF8Encoding(false) }))
                    xw.WriteElementString("a", "ż");
                Assert.Equal("<?xml version=\"1.0\" encoding=\"utf-8\"?><a>ż</a>", sw.ToString());
            }
        }
    }
}
