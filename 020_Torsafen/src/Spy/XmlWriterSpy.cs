using System.IO;
using System.Xml;

namespace Spy
{
	/// <summary>
	/// Wraps the writer the SOAP client serializes a request into: every call goes on to that writer
	/// and is mirrored into a text copy, read back through Xml (the request as sent).
	/// </summary>
	public class XmlWriterSpy : XmlWriter
	{
		readonly XmlWriter _writer;
		readonly StringWriter _text = new StringWriter( );
		readonly XmlWriter _copy;

		public XmlWriterSpy( XmlWriter writer )
		{
			_writer = writer;
			_copy = XmlWriter.Create( _text, new XmlWriterSettings { Indent = true, OmitXmlDeclaration = true, ConformanceLevel = ConformanceLevel.Auto } );
		}

		public string Xml
		{
			get
			{
				_copy.Flush( );
				return _text.ToString( );
			}
		}

		public override WriteState WriteState => _writer.WriteState;
		public override void Flush( ) { _writer.Flush( ); _copy.Flush( ); }
		public override void Close( ) { _writer.Close( ); _copy.Flush( ); }
		public override string LookupPrefix( string ns ) => _writer.LookupPrefix( ns );
		public override void WriteStartDocument( ) { _writer.WriteStartDocument( ); }
		public override void WriteStartDocument( bool standalone ) { _writer.WriteStartDocument( standalone ); }
		public override void WriteEndDocument( ) { _writer.WriteEndDocument( ); _copy.WriteEndDocument( ); }
		public override void WriteDocType( string name, string pubid, string sysid, string subset ) { _writer.WriteDocType( name, pubid, sysid, subset ); }
		public override void WriteStartElement( string prefix, string localName, string ns ) { _writer.WriteStartElement( prefix, localName, ns ); _copy.WriteStartElement( prefix, localName, ns ); }
		public override void WriteEndElement( ) { _writer.WriteEndElement( ); _copy.WriteEndElement( ); }
		public override void WriteFullEndElement( ) { _writer.WriteFullEndElement( ); _copy.WriteFullEndElement( ); }
		public override void WriteStartAttribute( string prefix, string localName, string ns ) { _writer.WriteStartAttribute( prefix, localName, ns ); _copy.WriteStartAttribute( prefix, localName, ns ); }
		public override void WriteEndAttribute( ) { _writer.WriteEndAttribute( ); _copy.WriteEndAttribute( ); }
		public override void WriteCData( string text ) { _writer.WriteCData( text ); _copy.WriteCData( text ); }
		public override void WriteComment( string text ) { _writer.WriteComment( text ); _copy.WriteComment( text ); }
		public override void WriteProcessingInstruction( string name, string text ) { _writer.WriteProcessingInstruction( name, text ); }
		public override void WriteEntityRef( string name ) { _writer.WriteEntityRef( name ); _copy.WriteEntityRef( name ); }
		public override void WriteCharEntity( char ch ) { _writer.WriteCharEntity( ch ); _copy.WriteCharEntity( ch ); }
		public override void WriteWhitespace( string ws ) { _writer.WriteWhitespace( ws ); _copy.WriteWhitespace( ws ); }
		public override void WriteString( string text ) { _writer.WriteString( text ); _copy.WriteString( text ); }
		public override void WriteSurrogateCharEntity( char lowChar, char highChar ) { _writer.WriteSurrogateCharEntity( lowChar, highChar ); _copy.WriteSurrogateCharEntity( lowChar, highChar ); }
		public override void WriteChars( char[] buffer, int index, int count ) { _writer.WriteChars( buffer, index, count ); _copy.WriteChars( buffer, index, count ); }
		public override void WriteRaw( char[] buffer, int index, int count ) { _writer.WriteRaw( buffer, index, count ); _copy.WriteRaw( buffer, index, count ); }
		public override void WriteRaw( string data ) { _writer.WriteRaw( data ); _copy.WriteRaw( data ); }
		public override void WriteBase64( byte[] buffer, int index, int count ) { _writer.WriteBase64( buffer, index, count ); _copy.WriteBase64( buffer, index, count ); }
	}
}
