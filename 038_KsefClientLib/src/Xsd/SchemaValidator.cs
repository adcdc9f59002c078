using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Schema;
using KsefClientLib.KsefApi.Models.Invoices;
using KsefClientLib.Properties;

namespace KsefClientLib.Xsd
{
    public static class SchemaValidator
    {
        /// <summary>
        /// Only FA3 and FA2 have bundled schemas. Any other form code throws before anything is
        /// loaded.
        /// </summary>
        public static XmlSchemaSet LoadXmlSchemaSet(InvoiceFormCode formCode)
        {
            string schemaBundle;
            if (formCode == InvoiceFormCode.FA3)
            {
                schemaBundle = Resources.XsdSchemaBundle_FA3;
            }
            else if (formCode == InvoiceFormCode.FA2)
            {
                schemaBundle = Resources.XsdSchemaBundle_FA2;
            }
            else
            {
                throw new InvalidOperationException($"Format {formCode} is not supported.");
            }
            // A null resource is passed on as an empty stream instead of failing here.
            using (MemoryStream schemaStream = new MemoryStream(Encoding.UTF8.GetBytes(schemaBundle ?? string.Empty)))
            {
                schemaStream.Position = 0;
                return SchemaBundler.LoadBundleIntoSet(schemaStream, null);
            }
        }

        /// <summary>
        /// Waliduje dokument XML zgodnie z dostarczonym XmlSchemaSet (XSD).
        /// </summary>
        /// <param name="schemaSet">Załadowany zestaw schematów z głównym XSD dodanym.</param>
        /// <param name="xmlStream">Strumień z XML-em do walidacji.</param>
        /// <returns>Lista błędów / ostrzeżeń (pusta, gdy brak issue).</returns>
        public static IReadOnlyList<SchemaValidationInfoItem> Validate(XmlSchemaSet? schemaSet, Stream xmlStream)
        {
            if (schemaSet == null)
            {
                throw new ArgumentNullException(nameof(schemaSet));
            }
            if (xmlStream == null)
            {
                throw new ArgumentNullException(nameof(xmlStream));
            }

            List<SchemaValidationInfoItem> errors = new List<SchemaValidationInfoItem>();

            // Build dictionaries from schema for labels and patterns
            var labels = SchemaLabels.BuildXsdLabels(schemaSet);
            // Both indexes are built once per call, before reading, so the handler only does
            // dictionary lookups.
            var patterns = SchemaPatterns.BuildPatternIndex(schemaSet);

            // Track current path and element(namespace, name) while reading
            Stack<Tuple<string, string>> stack = new Stack<Tuple<string, string>>(); // namespace/local-name

            // With DtdProcessing.Prohibit, a DOCTYPE throws an XmlException out of Read instead of
            // raising a validation event.
            XmlReaderSettings settings = new XmlReaderSettings
            {
                ValidationType = ValidationType.Schema,
                Schemas = schemaSet,
                DtdProcessing = DtdProcessing.Prohibit,
                XmlResolver = null // don't resolve external resources during validation
            };
            // Warnings also reach the handler, so the result mixes Error and Warning severities.
            settings.ValidationFlags |= XmlSchemaValidationFlags.ProcessSchemaLocation |
                                        XmlSchemaValidationFlags.ReportValidationWarnings;

            // Events raised while an attribute or an empty element is read are held until that element is
            // pushed; an unexpected child element is still reported on its parent.
            List<ValidationEventArgs> startTagEvents = new List<ValidationEventArgs>();

            // This runs synchronously inside reader.Read(). Because a handler is attached, schema
            // errors are collected here instead of being thrown.
            ValidationEventHandler onValidation = (senser, vea) =>
            {
                if (senser is XmlReader xr && (xr.NodeType == XmlNodeType.Attribute || (xr.NodeType == XmlNodeType.Element && xr.IsEmptyElement)))
                {
                    startTagEvents.Add(vea);
                    return;
                }
                // Determine current element context
                string? nsCurrent = null;
                string? nameCurrent = null;
                string path = "/";
                if (stack.Count > 0)
                {
                    Tuple<string, string> current = stack.Peek();
                    nsCurrent = current.Item1;
                    nameCurrent = current.Item2;
                    // A Stack enumerates from the top, so Reverse gives root-to-leaf order.
                    // Example: a stack of NIP, Podmiot1, Faktura gives "/Faktura/Podmiot1/NIP".
                    // Namespaces are not part of the path.
                    path = "/" + string.Join("/", stack.Reverse().Select(t => t.Item2));
                }

                // Lookup label for element
                string? label = null;
                if (!string.IsNullOrEmpty(nsCurrent) && !string.IsNullOrEmpty(nameCurrent))
                {
                    // Keys use the "{namespace}local" form.
                    labels.TryGetValue("{" + nsCurrent + "}" + nameCurrent, out label);
                }
                // fallback by local name only
                if (label == null && !string.IsNullOrEmpty(nameCurrent))
                {
                    // The local-name fallback also covers elements in no namespace, for which the
                    // qualified key is never tried.
                    labels.TryGetValue(nameCurrent!, out label);
                }

                SchemaValidationInfoItem item = new SchemaValidationInfoItem
                {
                    Name = nameCurrent,
                    Label = label,
                    Path = path,
                    Severity = vea.Severity,
                    Message = vea.Message
                };

                // Optionally include line/position when available (XmlSchemaException)
                if (vea.Exception is XmlSchemaException xse)
                {
                    // Only XmlSchemaException carries a position. Otherwise both fields stay null
                    // and Formatted omits them.
                    item.LineNumber = xse.LineNumber;
                    item.LinePosition = xse.LinePosition;
                }

                // Attach patterns from schema model for this element, if any
                if (!string.IsNullOrEmpty(nsCurrent) && !string.IsNullOrEmpty(nameCurrent))
                {
                    string key = "{" + nsCurrent + "}" + nameCurrent;
                    // Patterns are looked up only by qualified key. Unlike labels, there is no
                    // local-name fallback.
                    if (patterns.TryGetValue(key, out List<string>? pats) && pats.Count > 0)
                    {
                        // include all known regular expressions for the element (from locals/refs/types)
                        item.Patterns = new List<string>(pats);
                    }
                }

                errors.Add(item);
            };
            settings.ValidationEventHandler += onValidation;

            using (XmlReader reader = XmlReader.Create(xmlStream, settings))
            {
                // Walk the document and validate
                while (reader.Read())
                {
                    if (reader.NodeType == XmlNodeType.Element)
                    {
                        // The element is pushed before the next Read, and events held from its start
                        // tag are handled after the push, so events for its attributes and content see it on top.
                        stack.Push(Tuple.Create(reader.NamespaceURI, reader.LocalName));
                        foreach (ValidationEventArgs startTagEvent in startTagEvents)
                        {
                            onValidation(null, startTagEvent);
                        }
                        startTagEvents.Clear();
                        if (reader.IsEmptyElement)
                        {
                            // Empty elements produce no EndElement node, so they must be popped
                            // here or every later path would keep them.
                            stack.Pop(); // element ends immediately
                        }
                    }
                    else if (reader.NodeType == XmlNodeType.EndElement)
                    {
                        if (stack.Count > 0)
                        {
                            stack.Pop();
                        }
                    }
                }
            }

            // An empty list means the document is valid. Malformed XML throws from Read instead of
            // being reported here.
            return errors;
        }

        /// <summary>
        /// Pomocnicza metoda do walidacji XML podanego jako tablica bajtów.
        /// </summary>
        public static IReadOnlyList<SchemaValidationInfoItem> Validate(XmlSchemaSet? schemaSet, byte[] xmlBytes)
        {
            if (schemaSet == null)
            {
                throw new ArgumentNullException(nameof(schemaSet));
            }
            if (xmlBytes == null)
            {
                throw new ArgumentNullException(nameof(xmlBytes));
            }

            using (MemoryStream ms = new MemoryStream(xmlBytes))
            {
                return Validate(schemaSet, ms);
            }
        }
    }
}
