using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Schema;

namespace KsefClientLib.Xsd
{
    /// <summary>
    /// Pomocnik do pobrania całego grafu XSD (root + include/import) i spakowania w jeden plik pakietu.
    /// Bez zewnętrznych narzędzi (xmllint/xsdcopy).
    /// </summary>
    public static class SchemaBundler
    {
        /// <summary>
        /// Root of every xs: name test below; elements in any other namespace never match, so their
        /// content is copied or ignored as is.
        /// </summary>
        private static readonly XNamespace XS = XmlSchema.Namespace; // http://www.w3.org/2001/XMLSchema

        private sealed class SchemaNode
        {
            public Uri Uri { get; set; }
            public XDocument Document { get; set; }
        }

        /// <summary>
        /// Handler walidacji rzucający wyjątek przy błędzie.
        /// </summary>
        public static void ExceptionValidationEvent(object sender, ValidationEventArgs e)
        {
            // Warnings pass through silently; only errors abort the load or compile.
            if (e.Severity == XmlSeverityType.Error)
            {
                throw e.Exception;
            }
        }

        public static void LogInConsoleValidationEvent(object sender, ValidationEventArgs e)
        {
            Console.WriteLine($"[{e.Severity}] {e.Message}");
        }

        /// <summary>
        /// Tworzy zbundlowany plik XSD (jeden dokument) z graphu include.
        /// </summary>
        public static MemoryStream DownloadAndBundle(string rootUrl)
        {
            // 1) Pobierz graf własnym WebClient (timeout, UTF-8)
            var web = new WebClientWithTimeout { Encoding = Encoding.UTF8 };
            // Keys are absolute URIs, so one file reached through two relative paths is fetched
            // and stored once.
            var graph = DownloadGraph(web, new Uri(rootUrl));

            // 2) Spłaszcz include'y we wszystkich węzłach
            foreach (var node in graph.Values)
            {
                // Each node is flattened against the unmodified documents of its includes only
                // while those have not been flattened yet; order of Values decides which, and
                // duplicates from nested includes are removed later by the top-level
                // deduplication.
                FlattenIncludesInPlace(node, graph);
            }

            // 3) Usuń pozostałe include/import
            foreach (var node in graph.Values)
                RemoveIncludeAndImport(node.Document);

            // 4) Zbuduj sumo-schema: <xsdBundle> z jedną <xs:schema> na każdy targetNamespace
            var groups =
                graph.Values
                     .Select(n => n.Document.Root)
                     .Where(r => r != null && r.Name == XS + "schema")
                     .GroupBy(r => (string)r.Attribute("targetNamespace") ?? string.Empty);

            // Files sharing a target namespace, including those with none (grouped under the empty
            // key), merge into one xs:schema.
            var bundleSchemas = new List<XElement>();
            foreach (var ns in groups)
            {
                var first = ns.First();
                // Root attributes such as elementFormDefault and namespace prefixes come only from
                // the first file of the group; other files' settings are dropped.
                var bundleSchema = new XElement(XS + "schema", first.Attributes());

                // dodaj annotation (jeśli istnieje)
                var ann = ns.SelectMany(s => s.Elements(XS + "annotation")).FirstOrDefault();
                if (ann != null)
                    bundleSchema.Add(new XElement(ann));

                // dodaj deklaracje (deduplikacja po nazwie lokalnej top-level, w obrębie danego TNS)
                var seen = new HashSet<string>(StringComparer.Ordinal);
                // Returns null for anything that must always be kept, so unnamed or
                // non-declaration children bypass deduplication.
                string KeyOf(XElement el)
                {
                    var name = (string)el.Attribute("name");
                    if (string.IsNullOrEmpty(name)) return null;
                    var tag = el.Name.LocalName;
                    // filtrujemy tylko deklaracje topowe
                    if (tag == "simpleType" || tag == "complexType" || tag == "element" || tag == "attribute" || tag == "group" || tag == "attributeGroup")
                        return el.Name.LocalName + ":" + name;
                    return null;
                }

                foreach (var s in ns)
                {
                    foreach (var child in s.Elements())
                    {
                        if (child.Name == XS + "annotation") continue;
                        var key = KeyOf(child);
                        // First declaration wins: a later file's same-kind, same-name declaration
                        // is silently skipped, even if it differs.
                        if (key == null || seen.Add(key))
                            bundleSchema.Add(new XElement(child)); // klonujemy
                    }
                }

                bundleSchemas.Add(bundleSchema);
            }

            var bundle = new XDocument(
                new XElement("xsdBundle",
                    new XAttribute(XNamespace.Xmlns + "xs", XS.NamespaceName),
                    bundleSchemas
                )
            );

            // 5) Zapisz z XML-deklaracją (UTF-8, bez BOM)
            var ms = new MemoryStream();
            // Disposing the writer flushes it but leaves the MemoryStream open, so it can be
            // rewound and returned.
            using (var writer = XmlWriter.Create(ms, new XmlWriterSettings
            {
                Encoding = new UTF8Encoding(false), // <-- kluczowe: w deklaracji "UTF-8", bajty bez BOM
                Indent = true,
                NewLineHandling = NewLineHandling.Entitize
            }))
            {
                bundle.Save(writer); // emituje <?xml version="1.0" encoding="UTF-8"?>
            }
            // Rewound so the caller reads from the start without seeking.
            ms.Position = 0;
            return ms;
        }

        /// <summary>
        /// Ładuje wcześniej zapisany plik pakietu (<xsdBundle>) i zwraca skompilowany XmlSchemaSet.
        /// </summary>
        public static XmlSchemaSet LoadBundleIntoSet(Stream bundleStream, ValidationEventHandler handler = null)
        {
            var set = new XmlSchemaSet();
            if (handler != null)
            {
                set.ValidationEventHandler += handler;
            }

            // Wczytujemy jako XDocument, żeby zachować informacje o liniach
            var doc = XDocument.Load(bundleStream, LoadOptions.PreserveWhitespace | LoadOptions.SetLineInfo);
            // Only the local name is checked, so a namespaced xsdBundle root is accepted too.
            if (doc.Root == null || doc.Root.Name.LocalName != "xsdBundle")
                throw new InvalidOperationException("To nie jest pakiet XSD (xsdBundle).");

            foreach (var schemaEl in doc.Root.Elements().Where(e => e.Name == XS + "schema"))
            {
                using (var ms = new MemoryStream())
                using (var writer = XmlWriter.Create(ms, new XmlWriterSettings { Encoding = new UTF8Encoding(false), Indent = false }))
                {
                    // Saving the element alone carries its in-scope namespace declarations, so the
                    // xs prefix from the bundle root stays resolvable.
                    schemaEl.Save(writer);              // używa QName z prefixem xs
                    writer.Flush();

                    // Rewinding is required; the reader would otherwise see an empty stream.
                    ms.Position = 0;

                    using (var reader = XmlReader.Create(ms))
                    {
                        // Read errors always throw here, regardless of the handler passed in,
                        // which only sees compile events.
                        var xsd = XmlSchema.Read(reader, (s, e) => { if (e.Severity == XmlSeverityType.Error) throw e.Exception; });
                        set.Add(xsd);
                    }
                }
            }

            // ValidationEventHandler <-- ewentualny podłączony logger/wyjątki
            // Wywołanie Compile bez handlera = pierwsze zdarzenie z Severity == Error skutkuje wyjątkiem.
            set.Compile();
            return set;
        }

        /* ---------- prywatne: pobieranie graphu + łatanie include'ów ---------- */

        private static Dictionary<Uri, SchemaNode> DownloadGraph(WebClient web, Uri root)
        {
            var graph = new Dictionary<Uri, SchemaNode>();
            var queue = new Queue<Uri>();
            queue.Enqueue(root);

            while (queue.Count > 0)
            {
                var uri = queue.Dequeue();
                // The same URI can be queued twice before it is first fetched; this skip keeps
                // each download to one.
                if (graph.ContainsKey(uri)) continue;

                var xml = web.DownloadString(uri);
                // DTDs are refused and no external entities resolved; include/import are followed
                // only through this queue.
                var settings = new XmlReaderSettings
                {
                    DtdProcessing = DtdProcessing.Prohibit,
                    XmlResolver = null
                };
                XDocument doc;
                using (var reader = XmlReader.Create(new StringReader(xml), settings))
                {
                    doc = XDocument.Load(reader, LoadOptions.PreserveWhitespace | LoadOptions.SetLineInfo);
                }

                var node = new SchemaNode { Uri = uri, Document = doc };
                graph[uri] = node;

                foreach (var loc in FindSchemaLocations(doc))
                {
                    // Relative locations resolve against the including file's own URI, not the
                    // root, so nested folders work.
                    var resolved = ResolveUri(uri, loc);
                    if (resolved == null) continue;
                    if (!graph.ContainsKey(resolved))
                        queue.Enqueue(resolved);
                }
            }

            return graph;
        }


        private static IEnumerable<string> FindSchemaLocations(XDocument doc)
        {
            return doc.Descendants()
                .Where(e => e.Name == XS + "include" || e.Name == XS + "import")
                .Select(e => (string)e.Attribute("schemaLocation"))
                .Where(s => !string.IsNullOrWhiteSpace(s));
        }

        private static Uri ResolveUri(Uri baseUri, string relativeOrAbsolute)
        {
            try
            {
                // A malformed location makes the constructor throw; returning null lets callers
                // skip or report it.
                return new Uri(baseUri, relativeOrAbsolute);
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Wstawia zawartość include z tym samym targetNamespace do bieżącego <xs:schema>
        /// w miejscu, w którym include występuje. Include z innym targetNamespace są odrzucone (usuwane).
        /// </summary>
        private static void FlattenIncludesInPlace(SchemaNode node, Dictionary<Uri, SchemaNode> graph)
        {
            var root = node.Document.Root;
            if (root == null || root.Name != XS + "schema")
                throw new InvalidOperationException("Niepoprawny dokument XSD.");

            // Deklarowany targetNamespace bieżącego pliku
            var current = (string)root.Attribute("targetNamespace");

            // Przetwarzamy wszystkie xs:include
            var inlined = new HashSet<Uri> { node.Uri };
            while (true)
            {
                // Each pass removes the found include, so the loop ends once none with a
                // schemaLocation remain at top level.
                var includeEl = root.Elements(XS + "include")
                                    .FirstOrDefault(e => e.Attribute("schemaLocation") != null);
                if (includeEl == null) break;

                var location = (string)includeEl.Attribute("schemaLocation");
                var childUri = ResolveUri(node.Uri, location);

                // The graph must already hold every included file; DownloadGraph resolves
                // locations the same way, so a miss means the URI did not download.
                if (childUri == null || !graph.TryGetValue(childUri, out var child))
                    throw new FileNotFoundException($"Brak pliku z include: {location} (bazowy: {node.Uri})");

                // A file already inlined into this schema (or the schema itself) is not inlined again.
                if (!inlined.Add(childUri))
                {
                    includeEl.Remove();
                    continue;
                }

                var childRoot = child.Document.Root;
                if (childRoot == null || childRoot.Name != XS + "schema")
                    throw new InvalidOperationException($"Include nie wskazuje na <xs:schema>: {childUri}");

                var childNs = (string)childRoot.Attribute("targetNamespace");
                // A missing and an empty targetNamespace count as equal here.
                if (!StringEquals(current, childNs))
                {
                    // inny TNS -> usuwamy include
                    includeEl.Remove();
                    continue;
                }

                // Insert After
                var anchor = includeEl;
                foreach (var child1 in childRoot.Elements())
                {
                    anchor.AddAfterSelf(new XElement(child1)); // klon, by nie przenosić oryginału
                    // Advancing the anchor keeps the included children in their original order
                    // after the include.
                    anchor = anchor.NextNode as XElement ?? anchor;
                }

                // Usuwamy sam <xs:include>
                includeEl.Remove();
            }
        }

        // Usuwamy wszelkie <xsd:include> i <xsd:import> bo wszystkie namespace'y
        // są w pliku bundle
        private static void RemoveIncludeAndImport(XDocument doc)
        {
            // ToList snapshots matches first; removing nodes while enumerating Descendants would
            // skip siblings.
            foreach (var inc in doc.Descendants(XS + "include").ToList())
            {
                inc.Remove();
            }
            foreach (var inc in doc.Descendants(XS + "import").ToList())
            {
                inc.Remove();
            }
        }

        private static bool StringEquals(string a, string b)
            => string.Equals(a ?? "", b ?? "", StringComparison.Ordinal);

        /// <summary>
        /// Klasa WebClient z timeoutem
        /// </summary>
        private sealed class WebClientWithTimeout : WebClient
        {
            /// <summary>
            /// Applied per request; 30000 ms means each single download may wait 30 seconds.
            /// </summary>
            public int TimeoutMs { get; set; } = 30000;

            protected override WebRequest GetWebRequest(Uri address)
            {
                var req = base.GetWebRequest(address);
                if (req != null)
                {
                    // HttpWebRequest: milliseconds timeout
                    req.Timeout = TimeoutMs;
                }
                return req;
            }
        }
    }
}
