/*
 * Builds a label dictionary from the documentation annotations of an XmlSchemaSet. BuildXsdLabels
 * visits each schema's top-level elements, attributes, types, groups and attribute groups.
 * WalkType, WalkParticle and WalkAttributeGroup descend into complex type content and local
 * attributes, and every named item goes through TryAddLabel, with ExtractDoc choosing the text by
 * language. Each label is stored under a "{ns}Local" key and a bare "Local" key, and the first
 * value written for a key is kept. ElementSchemaType and ContentTypeParticle are post-compilation
 * properties, so the set is expected to be compiled first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.Schema;

namespace KsefClientLib.Xsd
{
    /// <summary>
    /// Buduje mapę etykiet na podstawie gotowego XmlSchemaSet (rozwiązane importy/includy).
    /// Klucze: "{ns}Local" + dodatkowo sam "Local".
    /// </summary>
    public static class SchemaLabels
    {
        public static Dictionary<string, string> BuildXsdLabels(XmlSchemaSet set, params string[] preferredLangs)
        {
            var labels = new Dictionary<string, string>(StringComparer.Ordinal);
            // The order of langs is the priority ExtractDoc uses; with no languages given it tries
            // "pl" first, then "en".
            var langs = (preferredLangs != null && preferredLangs.Length > 0) ? preferredLangs : new[] { "pl", "en" };

            foreach (XmlSchema s in set.Schemas())
            {
                // A schema without a target namespace yields keys starting with "{}".
                string ns = s.TargetNamespace ?? string.Empty;

                // Elementy top-level
                foreach (var el in s.Elements.Values.Cast<XmlSchemaElement>())
                {
                    TryAddLabel(labels, ns, el.Name, ExtractDoc(el, langs));
                    // Only anonymous types (empty QualifiedName) are walked here, because named
                    // types are reached through the SchemaTypes loop below.
                    if (el.ElementSchemaType != null && el.ElementSchemaType.QualifiedName.IsEmpty)
                        WalkType(labels, ns, el.ElementSchemaType, langs);
                }

                // Atrybuty top-level
                foreach (var at in s.Attributes.Values.Cast<XmlSchemaAttribute>())
                {
                    TryAddLabel(labels, ns, at.Name, ExtractDoc(at, langs));
                }

                // SchemaTypes top-level (simpleType / complexType) – wejdź w struktury wewnętrzne
                foreach (var rawType in s.SchemaTypes.Values)
                {
                    // A non-type value becomes null through the cast; WalkType ignores null and
                    // simple types.
                    WalkType(labels, ns, rawType as XmlSchemaType, langs);
                }

                // Grupy i attributeGroups
                foreach (var g in s.Groups.Values.Cast<XmlSchemaGroup>())
                {
                    // The group body is walked here, which is why WalkParticle can skip named
                    // group references.
                    WalkParticle(labels, ns, g.Particle, langs);
                }
                foreach (var ag in s.AttributeGroups.Values.Cast<XmlSchemaAttributeGroup>())
                {
                    WalkAttributeGroup(labels, ns, ag, langs);
                }
            }

            return labels;
        }

        // WALK: complexType, simpleType, particle (sequence/choice/all), attributeGroup(+ref)
        private static void WalkType(Dictionary<string, string> labels, string ns, XmlSchemaType t, string[] langs)
        {
            // Only complex types carry local attributes and a content particle, so simple types
            // and null end here.
            if (!(t is XmlSchemaComplexType ct)) return;

            // atrybuty lokalne
            foreach (var o in ct.Attributes)
            {
                if (o is XmlSchemaAttribute at)
                {
                    TryAddLabel(labels, ns, at.Name, ExtractDoc(at, langs));
                }
                else if (o is XmlSchemaAttributeGroupRef ag)
                {
                    WalkAttributeGroupRef(labels, ns, ag, langs);
                }
            }

            // zawartość
            WalkParticle(labels, ns, ct.ContentTypeParticle, langs);
        }

        private static void WalkParticle(Dictionary<string, string> labels, string ns, XmlSchemaParticle p, string[] langs)
        {
            if (p == null) return;

            if (p is XmlSchemaElement el)
            {
                TryAddLabel(labels, ns, el.Name, ExtractDoc(el, langs));
                // Walks into the element's anonymous type to label nested fields; named types are
                // walked at top level.
                if (el.ElementSchemaType != null && el.ElementSchemaType.QualifiedName.IsEmpty)
                    WalkType(labels, ns, el.ElementSchemaType, langs);
                return;
            }

            // The referenced group still gets its labels through the Groups loop in
            // BuildXsdLabels.
            if (p is XmlSchemaGroupRef gr && !gr.RefName.IsEmpty)
            {
                // Referencje do grup pomijamy
                return;
            }

            if (p is XmlSchemaGroupBase sg)
            {
                // Element items are handled like a single-element particle, and nested sequence,
                // choice or all items recurse.
                foreach (var item in sg.Items.Cast<XmlSchemaObject>())
                {
                    if (item is XmlSchemaElement cEl)
                    {
                        TryAddLabel(labels, ns, cEl.Name, ExtractDoc(cEl, langs));
                        if (cEl.ElementSchemaType != null && cEl.ElementSchemaType.QualifiedName.IsEmpty)
                            WalkType(labels, ns, cEl.ElementSchemaType, langs);
                    }
                    else if (item is XmlSchemaGroupBase cSg)
                    {
                        WalkParticle(labels, ns, cSg, langs);
                    }
                    // UWAGA: NIE idziemy w item is XmlSchemaGroupRef
                }
            }
        }

        private static void WalkAttributeGroup(Dictionary<string, string> labels, string ns, XmlSchemaAttributeGroup ag, string[] langs)
        {
            // Attributes are labeled directly, and nested attribute group references are passed on
            // to WalkAttributeGroupRef.
            foreach (var o in ag.Attributes)
            {
                if (o is XmlSchemaAttribute at)
                    TryAddLabel(labels, ns, at.Name, ExtractDoc(at, langs));
                else if (o is XmlSchemaAttributeGroupRef agRef)
                    WalkAttributeGroupRef(labels, ns, agRef, langs);
            }
        }

        private static void WalkAttributeGroupRef(Dictionary<string, string> labels, string ns, XmlSchemaAttributeGroupRef agr, string[] langs)
        {
        }

        private static void TryAddLabel(Dictionary<string, string> labels, string ns, string name, string doc)
        {
            // Items with no name or only blank documentation add nothing, so an earlier label for
            // the same name stays in place.
            if (string.IsNullOrEmpty(name) || string.IsNullOrWhiteSpace(doc))
                return;

            var key = MakeKey(ns, name);
            // Example: "Kwota" in "urn:a" documented "Amount" stores "{urn:a}Kwota" and "Kwota" as
            // "Amount". A later "Kwota" in "urn:b" documented "Sum" adds "{urn:b}Kwota", but
            // "Kwota" keeps "Amount".
            if (!labels.ContainsKey(key))
                labels[key] = doc.Trim();

            // This copies the stored value for key, which may come from an earlier item rather
            // than the current doc.
            if (!labels.ContainsKey(name))
                labels[name] = labels[key];
        }

        private static string MakeKey(string ns, string local) => "{" + ns + "}" + local;

        private static string ExtractDoc(XmlSchemaAnnotated a, string[] langs)
        {
            if (a?.Annotation == null) return null;
            // The language comes from the documentation's xml:lang, or else from an xml:lang
            // attribute on the markup node itself. Text nodes have no attributes, so they fall
            // back to null.
            var docs = a.Annotation.Items.OfType<XmlSchemaDocumentation>()
                          .SelectMany(d => d.Markup ?? new XmlNode[0], (d, node) =>
                              new { Lang = d.Language ?? node.Attributes?.GetNamedItem("lang", "http://www.w3.org/XML/1998/namespace")?.Value, Text = node.InnerText })
                          .Where(x => !string.IsNullOrWhiteSpace(x.Text))
                          .ToList();
            if (docs.Count == 0) return null;
            foreach (var lang in langs)
            {
                var hit = docs.FirstOrDefault(x => LangEq(x.Lang, lang));
                if (hit != null) return hit.Text;
            }
            // When no preferred language matches, the first non-blank text is used regardless of
            // its language.
            return docs[0].Text;
        }

        private static bool LangEq(string a, string b)
        {
            // Documentation without a language never matches, so it can only be picked by the
            // fallback in ExtractDoc.
            if (string.IsNullOrEmpty(a) || string.IsNullOrEmpty(b)) return false;
            a = a.ToLowerInvariant(); b = b.ToLowerInvariant();
            // The match ignores case and accepts subtags. For example, "PL-pl" against "pl"
            // matches, while "pl" against "pl-PL" does not.
            return a == b || a.StartsWith(b + "-", StringComparison.Ordinal);
        }
    }
}
