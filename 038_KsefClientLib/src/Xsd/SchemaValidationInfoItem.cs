/*
 * Describes one XML schema validation message with the element's name, label, path, source
 * position and allowed patterns, and formats it as one readable line. The formatted text is left
 * out of JSON.
 */
using System.Collections.Generic;
using System.Text;
using System.Xml.Schema;
using Newtonsoft.Json;

namespace KsefClientLib.Xsd
{
    public class SchemaValidationInfoItem
    {
        public string? Name { get; set; }          // lokalna nazwa elementu z walidacji (np. "NIP")
        public string? Label { get; set; }         // etykieta z adnotacji xsd:annotation/xsd:documentation (jeśli znaleziona)
        public string? Path { get; set; }          // ścieżka do elementu (np. .../NIP)
        public List<string>? Patterns { get; set; } // zestaw wyrażeń regularnych obowiązujących dla elementu (np. "[0-9]{10}")
        public int? LineNumber { get; set; }
        public int? LinePosition { get; set; }

        public XmlSeverityType Severity { get; set; }
        public string? Message { get; set; }

        [JsonIgnore]
        public string Formatted
        {
            get
            {
                StringBuilder sb = new StringBuilder()
                    .Append(string.Format("[{0}] {1}", Severity, (Label ?? Name) ?? "<unknown>"));
                if (!string.IsNullOrWhiteSpace(Path))
                {
                    sb.Append(" (" + Path + ")");
                }
                if (LineNumber.HasValue)
                {
                    // A line or position of zero or less is left out, the same as a missing one.
                    if (LineNumber.Value > 0)
                    {
                        sb.Append(string.Format(", Line:{0}", LineNumber.Value));
                    }
                }
                if (LinePosition.HasValue)
                {
                    if (LinePosition.Value > 0)
                    {
                        sb.Append(string.Format(", Position:{0}", LinePosition.Value));
                    }
                }
                // The message is always appended, even when it is null. Any known patterns follow,
                // joined by ' | ', and the text ends with a newline.
                sb.Append(": " + Message);
                if (Patterns != null)
                {
                    if (Patterns.Count > 0)
                    {
                        sb.Append(" Pattern(s): " + string.Join(" | ", Patterns));
                    }
                }
                sb.AppendLine();
                return sb.ToString();
            }
        }
    }
}
