/*
 * Builds an index from "{namespace}LocalName" keys to the XSD pattern facet strings that constrain
 * each named element or attribute in a schema set. BuildPatternIndex visits each schema's
 * top-level elements and attributes. It then walks every global type's attributes and content
 * particles to reach local declarations, recursing into element types. Pattern lists come from
 * GetPatternsFromType and CollectPatterns, which follow restriction bases, union members, list
 * item types and simple content. The walk reads compilation-filled properties such as
 * ContentTypeParticle and ElementSchemaType, and a thread-static set of types on the current path
 * stops recursive types from looping.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace KsefClientLib.Xsd
{
    public static class SchemaPatterns
    {
        // Klucz: "{ns}LocalName"
        public static Dictionary<string, List<string>> BuildPatternIndex(XmlSchemaSet set)
        {
            // Ordinal comparison makes keys case-sensitive. A later declaration with the same key
            // replaces the earlier list rather than merging with it, so the last one visited wins.
            var map = new Dictionary<string, List<string>>(StringComparer.Ordinal);

            foreach (XmlSchema schema in set.Schemas())
            {
                // A schema without a target namespace gives keys such as "{}Name".
                var ns = schema.TargetNamespace ?? string.Empty;

                // 1) Top-level elements
                foreach (XmlSchemaElement el in schema.Elements.Values)
                {
                    // Declarations whose type yields no patterns get no entry at all.
                    var pats = GetPatternsForElement(el, set);
                    if (pats.Count > 0)
                        map[Key(ns, el.Name)] = pats;
                }

                // 2) Top-level attributes (na wszelki wypadek)
                foreach (XmlSchemaAttribute at in schema.Attributes.Values)
                {
                    var pats = GetPatternsForAttribute(at, set);
                    if (pats.Count > 0)
                        map[Key(ns, at.Name)] = pats;
                }

                // 3) Local elements/attributes w typach (kluczowe dla TP_NIP!)
                foreach (XmlSchemaType t in schema.SchemaTypes.Values)
                    WalkComplexTypeForLocals(map, ns, t, set);
            }

            return map;
        }

        // Typy aktualnie odwiedzane w bieżącej ścieżce (rekurencyjne typy)
        [ThreadStatic]
        private static HashSet<XmlSchemaType> _walking;

        /// <summary>
        /// Records patterns for attributes declared directly on a complex type and for elements in
        /// its content. Both are keyed with the namespace of the schema being scanned, whatever
        /// their form setting.
        /// </summary>
        private static void WalkComplexTypeForLocals(
            Dictionary<string, List<string>> map,
            string ns,
            XmlSchemaType t,
            XmlSchemaSet set)
        {
            // Simple types have no local declarations, so only complex types are walked.
            if (!(t is XmlSchemaComplexType ct))
                return;

            // A ThreadStatic field starts null on each thread, so each thread creates its own set
            // and concurrent calls do not share it.
            var walking = _walking ?? (_walking = new HashSet<XmlSchemaType>());
            // Add fails when the type is already on the current path, for example a type whose
            // content holds an element of that same type, and this stops the recursion. Removal in
            // finally lets the same type be walked again from another branch.
            if (!walking.Add(ct))
                return;

            try
            {
                // atrybuty lokalne na poziomie complexType
                foreach (XmlSchemaObject o in ct.Attributes)
                {
                    // Only direct attribute declarations are read; attribute group references fail
                    // this test and are not followed.
                    if (o is XmlSchemaAttribute at)
                    {
                        var pats = GetPatternsForAttribute(at, set);
                        // Attribute references carry no Name, so they are skipped here.
                        if (pats.Count > 0 && !string.IsNullOrEmpty(at.Name))
                            map[Key(ns, at.Name)] = pats;
                    }
                }

                // dzieci w particles
                WalkParticleForLocals(map, ns, ct.ContentTypeParticle, set);
            }
            finally
            {
                walking.Remove(ct);
            }
        }

        private static void WalkParticleForLocals(
            Dictionary<string, List<string>> map,
            string ns,
            XmlSchemaParticle p,
            XmlSchemaSet set)
        {
            if (p == null)
                return;

            // Pojedyncza lokalna deklaracja elementu
            if (p is XmlSchemaElement le)
            {
                // A lone element particle is recorded and its type walked. A reference without a
                // Name is not recorded, but its resolved type is still walked.
                var pats = GetPatternsForElement(le, set);
                if (pats.Count > 0 && !string.IsNullOrEmpty(le.Name))
                    map[Key(ns, le.Name)] = pats;

                // głębiej - jeżeli element ma anonimowy typ
                if (le.ElementSchemaType != null)
                    WalkComplexTypeForLocals(map, ns, le.ElementSchemaType, set);

                return;
            }

            // Sekwencje/choice/all itp. – iterujemy przez Items
            if (p is XmlSchemaGroupBase gb)
            {
                // Only element items and nested group items are handled, and any other item is
                // ignored. Nested sequences and choices recurse through WalkParticleForLocals.
                foreach (XmlSchemaObject item in gb.Items)
                {
                    if (item is XmlSchemaElement e)
                    {
                        var pats = GetPatternsForElement(e, set);
                        if (pats.Count > 0 && !string.IsNullOrEmpty(e.Name))
                            map[Key(ns, e.Name)] = pats;

                        if (e.ElementSchemaType != null)
                            WalkComplexTypeForLocals(map, ns, e.ElementSchemaType, set);
                    }
                    else if (item is XmlSchemaGroupBase inner)
                    {
                        WalkParticleForLocals(map, ns, inner, set);
                    }
                }
            }
        }

        // --- helpers ---

        private static List<string> GetPatternsForElement(XmlSchemaElement el, XmlSchemaSet set)
        {
            // ElementSchemaType is filled by compilation and covers anonymous types. Without it
            // only a named type can be found, so an uncompiled inline type yields an empty list.
            var t = el.ElementSchemaType ?? ResolveSimpleOrComplex(el.SchemaTypeName, set);
            return GetPatternsFromType(t, set);
        }

        private static List<string> GetPatternsForAttribute(XmlSchemaAttribute at, XmlSchemaSet set)
        {
            var t = at.AttributeSchemaType ?? ResolveSimpleOrComplex(at.SchemaTypeName, set);
            return GetPatternsFromType(t, set);
        }

        /// <summary>
        /// Complex types contribute patterns only through simple content, so one with complex
        /// content returns an empty list. A type's own patterns come before those of its bases: a
        /// restriction with pattern P2 over a base with P1 gives [P2, P1].
        /// </summary>
        private static List<string> GetPatternsFromType(XmlSchemaType t, XmlSchemaSet set)
        {
            var acc = new List<string>();
            if (t == null)
                return acc;

            if (t is XmlSchemaSimpleType st)
            {
                CollectPatterns(st, acc, set);
                return acc;
            }

            if (t is XmlSchemaComplexType ct &&
                ct.ContentModel is XmlSchemaSimpleContent sc)
            {
                if (sc.Content is XmlSchemaSimpleContentRestriction r)
                {
                    foreach (var pf in r.Facets.OfType<XmlSchemaPatternFacet>())
                        acc.Add(pf.Value);

                    // BaseType holds an inline base type; otherwise the base is looked up by name.
                    var baseType = r.BaseType ?? ResolveSimpleOrComplex(r.BaseTypeName, set);
                    if (baseType != null)
                        acc.AddRange(GetPatternsFromType(baseType, set));
                }
                else if (sc.Content is XmlSchemaSimpleContentExtension ex)
                {
                    // An extension adds no facets, so only the base type's patterns are collected.
                    var baseType = ResolveSimpleOrComplex(ex.BaseTypeName, set);
                    if (baseType != null)
                        acc.AddRange(GetPatternsFromType(baseType, set));
                }
            }
            return acc;
        }

        /// <summary>
        /// Appends patterns in derivation order into one flat list; nothing marks which restriction
        /// step or union member each pattern came from.
        /// </summary>
        private static void CollectPatterns(XmlSchemaSimpleType st, List<string> acc, XmlSchemaSet set)
        {
            if (st == null)
                return;

            XmlSchemaSimpleTypeContent content = st.Content;

            if (content is XmlSchemaSimpleTypeRestriction r)
            {
                if (r.Facets != null)
                    foreach (var f in r.Facets.OfType<XmlSchemaPatternFacet>())
                        acc.Add(f.Value);

                // Here the name lookup is tried before the inline base, the reverse of the simple
                // content case. A base that is not a simple type ends the walk.
                var baseType = ResolveSimpleOrComplex(r.BaseTypeName, set) ?? r.BaseType;
                var baseST = baseType as XmlSchemaSimpleType ?? ToSimple(baseType);
                if (baseST != null)
                    CollectPatterns(baseST, acc, set);

                return;
            }

            // The patterns of the members in BaseMemberTypes are appended first, then those of
            // each name in MemberTypes once resolved against the set.
            if (content is XmlSchemaSimpleTypeUnion u)
            {
                if (u.BaseMemberTypes != null)
                    foreach (var mt in u.BaseMemberTypes)
                        CollectPatterns(mt, acc, set);

                if (u.MemberTypes != null)
                {
                    foreach (var qn in u.MemberTypes)
                    {
                        var mt = ResolveSimple(qn, set);
                        if (mt != null)
                            CollectPatterns(mt, acc, set);
                    }
                }
                return;
            }

            // For a list, patterns come from the item type, taken inline when present and
            // otherwise resolved by name.
            if (content is XmlSchemaSimpleTypeList l)
            {
                if (l.ItemType != null)
                {
                    CollectPatterns(l.ItemType, acc, set);
                }
                else if (!l.ItemTypeName.IsEmpty)
                {
                    var it = ResolveSimple(l.ItemTypeName, set);
                    if (it != null)
                        CollectPatterns(it, acc, set);
                }
            }
        }

        /// <summary>
        /// Scans only the schemas whose target namespace matches the name. In each, a declared type
        /// is preferred over a built-in of the same name, and with no matching schema the result is
        /// null.
        /// </summary>
        private static XmlSchemaType ResolveSimpleOrComplex(XmlQualifiedName qn, XmlSchemaSet set)
        {
            if (qn == null || qn.IsEmpty)
                return null;

            foreach (XmlSchema s in set.Schemas(qn.Namespace))
            {
                if (s.SchemaTypes.Contains(qn))
                    return (XmlSchemaType)s.SchemaTypes[qn];

                var builtIn = XmlSchemaType.GetBuiltInSimpleType(qn);
                if (builtIn != null)
                    return builtIn;
            }

            return null;
        }

        private static XmlSchemaSimpleType ResolveSimple(XmlQualifiedName qn, XmlSchemaSet set)
        {
            return ToSimple(ResolveSimpleOrComplex(qn, set));
        }

        private static XmlSchemaSimpleType ToSimple(XmlSchemaType t)
        {
            return t as XmlSchemaSimpleType;
        }

        /// <summary>
        /// Example: namespace "urn:a" and name "Item" give "{urn:a}Item", and a null namespace
        /// gives "{}Item".
        /// </summary>
        private static string Key(string ns, string local)
            => "{" + (ns ?? string.Empty) + "}" + local;
    }
}
