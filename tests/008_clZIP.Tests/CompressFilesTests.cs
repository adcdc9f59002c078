/*
 * Calls the clZIP library's compressFiles export, found by name through ExportHost, with a
 * comma-separated file list and a zip path. It then checks either the archive or the error text
 * the export returns.
 */
using System.IO;
using System.IO.Compression;
using System.Linq;
using Xunit;

namespace clZIP.Tests
{
    public class CompressFilesTests
    {
        static string CallExport(string files, string zip)
        {
            var export = ExportHost.Program.FindExport(typeof(cZIP).Assembly, "compressFiles");
            return (string)export.Invoke(null, new object[] { files, zip });
        }

        [Fact]
        public void ZipsQuotedAndPlainFilesThroughTheExport()
        {
            var dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
            var spaced = Path.Combine(dir, "a b.txt");
            var plain = Path.Combine(dir, "c.txt");
            File.WriteAllText(spaced, "first");
            File.WriteAllText(plain, "second");
            var zip = Path.Combine(dir, "out.zip");

            // The list mixes a quoted path containing a space with a plain one; an empty return
            // string means success.
            Assert.Equal("", CallExport("\"" + spaced + "\"," + plain, zip));

            using (var archive = ZipFile.OpenRead(zip))
            {
                // Entries are named by file name only, without the directory, in list order.
                Assert.Equal(new[] { "a b.txt", "c.txt" }, archive.Entries.Select(e => e.FullName).ToArray());
                using (var reader = new StreamReader(archive.GetEntry("a b.txt").Open()))
                    Assert.Equal("first", reader.ReadToEnd());
            }
        }

        [Fact]
        public void MissingFileReturnsItsErrorText()
        {
            var dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
            var missing = Path.Combine(dir, "missing.txt");

            var result = CallExport(missing, Path.Combine(dir, "out.zip"));

            // On failure the export returns text rather than throwing; the text ends with the
            // failing path, given twice.
            Assert.StartsWith("compressFiles - General Exception= ", result);
            Assert.EndsWith("curFileToZip = " + missing + " fileName = " + missing, result);
        }
    }
}
