// The request-capturing writer that Punch.pncTracking hands to its SOAP client: every call is passed to the
// proxy's own writer and also written to a copy whose text is Xml (the request as sent).
using System.IO;
using System.Xml;

namespace Spy
{
    /// <summary>
    /// Each write goes to the inner writer first and to the copy second, so if the inner call
    /// throws, the copy never records that node.
    /// </summary>
    public class XmlWriterSpy : XmlWriter
    {
        /// <summary>
        /// The writer that produces the actual request; it alone answers WriteState and
        /// LookupPrefix.
        /// </summary>
        private readonly XmlWriter _inner;
        /// <summary>
        /// Buffer behind the copy; it is never cleared, so Xml holds everything passed through this
        /// instance.
        /// </summary>
        private readonly StringWriter _text = new StringWriter();
        private readonly XmlWriter _copy;

        public XmlWriterSpy(XmlWriter inner)
        {
            _inner = inner;
            // OmitXmlDeclaration keeps an xml declaration out of the captured text even when
            // WriteStartDocument is forwarded, and ConformanceLevel.Auto lets the copy take either
            // a fragment or a whole document.
            _copy = XmlWriter.Create(_text, new XmlWriterSettings { OmitXmlDeclaration = true, ConformanceLevel = ConformanceLevel.Auto });
        }

        /// <summary>The text written so far.</summary>
        public string Xml
        {
            get
            {
                // The copy buffers its output, so without this flush the last nodes written would
                // be missing from the string.
                _copy.Flush();
                return _text.ToString();
            }
        }

        /// <summary>
        /// Answered by the inner writer alone; the copy's own state is never consulted.
        /// </summary>
        public override WriteState WriteState => _inner.WriteState;
        public override void Flush() { _inner.Flush(); _copy.Flush(); }
        /// <summary>
        /// Only the inner writer is closed; the copy is just flushed, so Xml stays readable after
        /// the request ends.
        /// </summary>
        public override void Close() { _inner.Close(); _copy.Flush(); }
        public override string LookupPrefix(string ns) => _inner.LookupPrefix(ns);
        /// <summary>
        /// Each writer base64-encodes the same byte range on its own.
        /// </summary>
        public override void WriteBase64(byte[] buffer, int index, int count) { _inner.WriteBase64(buffer, index, count); _copy.WriteBase64(buffer, index, count); }
        public override void WriteCData(string text) { _inner.WriteCData(text); _copy.WriteCData(text); }
        public override void WriteCharEntity(char ch) { _inner.WriteCharEntity(ch); _copy.WriteCharEntity(ch); }
        public override void WriteChars(char[] buffer, int index, int count) { _inner.WriteChars(buffer, index, count); _copy.WriteChars(buffer, index, count); }
        public override void WriteComment(string text) { _inner.WriteComment(text); _copy.WriteComment(text); }
        public override void WriteDocType(string name, string pubid, string sysid, string subset) { _inner.WriteDocType(name, pubid, sysid, subset); _copy.WriteDocType(name, pubid, sysid, subset); }
        public override void WriteEndAttribute() { _inner.WriteEndAttribute(); _copy.WriteEndAttribute(); }
        public override void WriteEndDocument() { _inner.WriteEndDocument(); _copy.WriteEndDocument(); }
        public override void WriteEndElement() { _inner.WriteEndElement(); _copy.WriteEndElement(); }
        public override void WriteEntityRef(string name) { _inner.WriteEntityRef(name); _copy.WriteEntityRef(name); }
        public override void WriteFullEndElement() { _inner.WriteFullEndElement(); _copy.WriteFullEndElement(); }
        public override void WriteProcessingInstruction(string name, string text) { _inner.WriteProcessingInstruction(name, text); _copy.WriteProcessingInstruction(name, text); }
        /// <summary>
        /// Raw text bypasses escaping in both writers, so the copy shows it exactly as the inner
        /// writer received it.
        /// </summary>
        public override void WriteRaw(string data) { _inner.WriteRaw(data); _copy.WriteRaw(data); }
        public override void WriteRaw(char[] buffer, int index, int count) { _inner.WriteRaw(buffer, index, count); _copy.WriteRaw(buffer, index, count); }
        /// <summary>
        /// Starts and ends are replayed in the same order, which keeps the copy's nesting matched
        /// to the inner writer's.
        /// </summary>
        public override void WriteStartAttribute(string prefix, string localName, string ns) { _inner.WriteStartAttribute(prefix, localName, ns); _copy.WriteStartAttribute(prefix, localName, ns); }
        public override void WriteStartDocument() { _inner.WriteStartDocument(); _copy.WriteStartDocument(); }
        public override void WriteStartDocument(bool standalone) { _inner.WriteStartDocument(standalone); _copy.WriteStartDocument(standalone); }
        public override void WriteStartElement(string prefix, string localName, string ns) { _inner.WriteStartElement(prefix, localName, ns); _copy.WriteStartElement(prefix, localName, ns); }
        public override void WriteString(string text) { _inner.WriteString(text); _copy.WriteString(text); }
        public override void WriteSurrogateCharEntity(char lowChar, char highChar) { _inner.WriteSurrogateCharEntity(lowChar, highChar); _copy.WriteSurrogateCharEntity(lowChar, highChar); }
        public override void WriteWhitespace(string ws) { _inner.WriteWhitespace(ws); _copy.WriteWhitespace(ws); }
    }
}
