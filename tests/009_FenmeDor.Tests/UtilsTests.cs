/*
 * Tests FenmeDor's Utils helpers. They cover an XML serialize and deserialize round trip on a
 * small Sample class, deserialization that answers null for bad input, and SplitIds called both
 * directly and through its export.
 */
using FenmeDor.Telematyka;
using Xunit;

namespace FenmeDor.Tests
{
    public class Sample
    {
        public int Id { get; set; }
        public string Name { get; set; }
    }

    public class UtilsTests
    {
        [Fact]
        public void SerializedObjectDeserializesBack()
        {
            var xml = Utils.SerializeObject(typeof(Sample), new Sample { Id = 7, Name = "truck" });
            var back = (Sample)Utils.DeserializeObject(typeof(Sample), xml);
            Assert.Equal(7, back.Id);
            Assert.Equal("truck", back.Name);
        }

        [Theory]
        [InlineData("<Sample><Id>1</Id>")]
        [InlineData("<?xml version=\"1.0\"?><!DOCTYPE Sample [<!ENTITY x \"y\">]><Sample><Name>&x;</Name></Sample>")]
        public void MalformedXmlOrDtdGivesNull(string xml)
        {
            // A truncated document and one with a DTD both give null rather than an exception.
            Assert.Null(Utils.DeserializeObject(typeof(Sample), xml));
        }

        [Fact]
        public void SplitIdsKeepsEmptyEntriesThroughTheExport()
        {
            var export = ExportHost.Program.FindExport(typeof(Utils).Assembly, "SplitIds");
            // The two adjacent separators keep an empty id between 1 and 3.
            Assert.Equal(new[] { "1", "", "3" }, (string[])export.Invoke(null, new object[] { "1;;3" }));
        }

        [Fact]
        public void NullIdsGiveAnEmptyArray()
        {
            Assert.Empty(Utils.SplitIds(null));
        }
    }
}
