/*
 * Holds an INI configuration in memory as an ordered list of sections, each with an ordered list
 * of keys, so Save writes them back in the order they were first seen. Load replaces all contents
 * from a stream. ReadValue, WriteValue and DeleteKey then change only this copy until Save or
 * SaveToFile runs. The file-name methods open the file and pass its stream to Load or Save.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace fenmeDor
{
    /// <summary>
    /// In-memory INI configuration (IIniConfig, registered by ClassFactory.RegisterDefaults):
    /// Load/LoadFromFile read "[section]" and "key=value" lines, ReadValue/WriteValue/DeleteKey work
    /// on the memory copy, Save/SaveToFile write it back. Section and key names match
    /// case-insensitively, as with the profile functions IniFile calls.
    /// </summary>
    public class IniConfig : IIniConfig
    {
        /// <summary>
        /// Lists rather than dictionaries keep the file order, so every lookup is a linear scan
        /// using ordinal case-insensitive matching.
        /// </summary>
        private readonly List<KeyValuePair<string, List<KeyValuePair<string, string>>>> m_sections =
            new List<KeyValuePair<string, List<KeyValuePair<string, string>>>>();

        /// <summary>
        /// Returns the first section whose name matches; with create set and no match, appends an
        /// empty section at the end, so a new section goes after all existing ones.
        /// </summary>
        private List<KeyValuePair<string, string>> FindSection(string section, bool create)
        {
            foreach (var item in m_sections)
                if (string.Equals(item.Key, section, StringComparison.OrdinalIgnoreCase))
                    return item.Value;
            if (!create)
                return null;
            var keys = new List<KeyValuePair<string, string>>();
            m_sections.Add(new KeyValuePair<string, List<KeyValuePair<string, string>>>(section, keys));
            return keys;
        }

        private static int FindKey(List<KeyValuePair<string, string>> keys, string key)
        {
            // Gives -1 for a null list, so a missing section reads as a missing key: ReadValue
            // returns the default and DeleteKey skips RemoveAt.
            return keys == null ? -1 : keys.FindIndex(k => string.Equals(k.Key, key, StringComparison.OrdinalIgnoreCase));
        }

        public void Load(Stream input)
        {
            // Clearing first keeps an earlier load from mixing with the new content.
            m_sections.Clear();
            List<KeyValuePair<string, string>> current = null;
            // The final true leaves the caller's stream open; the earlier true lets a byte order
            // mark override UTF-8.
            using (var reader = new StreamReader(input, Encoding.UTF8, true, 1024, true))
            {
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    line = line.Trim();
                    if (line.StartsWith("["))
                    {
                        // A header without ']' takes the rest of the line, e.g. "[main" gives
                        // "main". Repeating a header name reuses the earlier section, so their
                        // keys merge.
                        int end = line.IndexOf(']');
                        current = FindSection((end < 0 ? line.Substring(1) : line.Substring(1, end - 1)).Trim(), true);
                    }
                    else if (current != null && !line.StartsWith(";") && line.IndexOf('=') > 0)
                    {
                        // Reached only inside a section, for lines not starting with ';' whose
                        // first '=' is past position 0; lines before any header are dropped.
                        // Splitting at the first '=' turns "a=b=c" into key "a", value "b=c".
                        int eq = line.IndexOf('=');
                        string key = line.Substring(0, eq).Trim();
                        // The first occurrence of a key wins; later duplicates in the same section
                        // are ignored.
                        if (FindKey(current, key) < 0)
                            current.Add(new KeyValuePair<string, string>(key, line.Substring(eq + 1).Trim()));
                    }
                }
            }
        }

        public void LoadFromFile(string iniFileName)
        {
            using (var input = File.OpenRead(iniFileName))
                Load(input);
        }

        public void Save(Stream output)
        {
            // Writes UTF-8 without a byte order mark and leaves the caller's stream open.
            using (var writer = new StreamWriter(output, new UTF8Encoding(false), 1024, true))
            {
                foreach (var section in m_sections)
                {
                    writer.WriteLine("[" + section.Key + "]");
                    foreach (var item in section.Value)
                        writer.WriteLine(item.Key + "=" + item.Value);
                }
            }
        }

        public void SaveToFile(string iniFileName)
        {
            // File.Create truncates an existing file before Save writes.
            using (var output = File.Create(iniFileName))
                Save(output);
        }

        public void DeleteKey(string section, string key)
        {
            var keys = FindSection(section, false);
            int index = FindKey(keys, key);
            if (index >= 0)
                keys.RemoveAt(index);
        }

        /// <summary>The key names of the section, in file order; none when it is missing.</summary>
        public string[] EnumSection(string section)
        {
            return FindSection(section, false)?.Select(k => k.Key).ToArray() ?? new string[0];
        }

        public string ReadValue(string section, string key, string defaultValue = null)
        {
            var keys = FindSection(section, false);
            int index = FindKey(keys, key);
            return index >= 0 ? keys[index].Value : defaultValue;
        }

        public void WriteValue(string section, string key, string value)
        {
            // A missing section is created here. Replacing keeps the stored key spelling: writing
            // "PORT" over "Port" leaves "Port".
            var keys = FindSection(section, true);
            int index = FindKey(keys, key);
            if (index >= 0)
                keys[index] = new KeyValuePair<string, string>(keys[index].Key, value);
            else
                keys.Add(new KeyValuePair<string, string>(key, value));
        }

        void IDisposable.Dispose()
        {
            // Only the memory copy is emptied; no stream or file is held between calls.
            m_sections.Clear();
        }
    }
}
