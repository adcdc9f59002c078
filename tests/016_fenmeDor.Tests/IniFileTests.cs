/*
 * Checks IniFile, obtained from ClassFactory, against a temporary file. Reads ignore case and drop
 * surrounding spaces and quotes, and missing keys give the default or an empty string. Writes
 * replace, add or delete keys and add sections, values are cut to 254 characters, and a missing
 * file is created.
 */
using System.IO;
using System.Linq;
using Xunit;

namespace fenmeDor.Tests
{
    // IniFile goes through DllImport("kernel32") GetPrivateProfileString / WritePrivateProfileString,
    // which under Mono is stubs/kernel32 (libkernel32.so beside this test's output).
    [Collection("ClassFactory")]
    public class IniFileTests
    {
        /// <summary>
        /// Each call writes the content into a new random temp folder, so tests never share a file;
        /// RegisterDefaults runs before GetInstance so that the "IniFile" name resolves.
        /// </summary>
        static IIniFile NewIni(out string file, string content)
        {
            var dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
            file = Path.Combine(dir, "settings.ini");
            File.WriteAllText(file, content);
            ClassFactory.RegisterDefaults();
            // Windows-style path, as the programs pass it.
            return (IIniFile)ClassFactory.GetInstance("IniFile", file.Replace('/', '\\'));
        }

        [Fact]
        public void ReadsKeysDefaultsAndWritesBack()
        {
            var ini = NewIni(out var file, "; settings\r\n[Database]\r\nServer = 127.0.0.1 \r\nName=\"ERP\"\r\n\r\n[Other]\r\nServer=x\r\n");

            Assert.Equal("127.0.0.1", ini.ReadValue("database", "SERVER"));
            Assert.Equal("ERP", ini.ReadValue("Database", "Name"));
            Assert.Equal("def", ini.ReadValue("Database", "Missing", "def"));
            Assert.Equal("", ini.ReadValue("Missing", "Server"));

            ini.WriteValue("Database", "Server", "10.0.0.1");
            ini.WriteValue("Database", "Port", "1433");
            ini.WriteValue("New", "Key", "v");
            // Writing null deletes the key, so the read below falls back to its default.
            ini.WriteValue("Other", "Server", null);

            Assert.Equal("10.0.0.1", ini.ReadValue("Database", "Server"));
            Assert.Equal("1433", ini.ReadValue("Database", "Port"));
            Assert.Equal("v", ini.ReadValue("New", "Key"));
            Assert.Equal("gone", ini.ReadValue("Other", "Server", "gone"));
            // The new key goes after the section's last key, before the blank line; the deleted
            // key's line is gone, and the new section is appended at the end.
            Assert.Equal(new[] { "; settings", "[Database]", "Server=10.0.0.1", "Name=\"ERP\"", "Port=1433", "", "[Other]", "[New]", "Key=v" },
                File.ReadAllLines(file));
        }

        [Fact]
        public void LongValuesAreCutTo254AndAFileIsCreatedOnWrite()
        {
            var ini = NewIni(out var file, "");
            // The file is removed so that WriteValue has to create it.
            File.Delete(file);

            ini.WriteValue("S", "Long", new string('x', 300));

            Assert.Equal(new string('x', 254), ini.ReadValue("S", "Long"));
            Assert.True(File.Exists(file));
        }
    }
}
