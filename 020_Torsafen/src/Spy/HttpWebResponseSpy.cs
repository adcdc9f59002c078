/*
 * Wraps the HTTP response of a web request, which the constructor executes at once. Metadata
 * overrides forward to the wrapped response. GetResponseStream copies the whole body into memory,
 * closes the network response, saves the text in Content, and turns hex character references with
 * a one-character or below-20 code into spaces. It returns the memory stream rewound to its start.
 * Content stays null until GetResponseStream runs.
 */
using System.Net;
using System.IO;

namespace Spy
{
	public class HttpWebResponseSpy : WebResponse
	{

		#region fields
		readonly HttpWebResponse _response;
		#endregion

		#region construction and Finalization
		public HttpWebResponseSpy( WebRequest request )
		{
			// Any failure of the request surfaces here, from the constructor.
			_response = (HttpWebResponse) request.GetResponse( );
		}
		#endregion

		#region properties
		public string Content { get; private set; }
		#endregion

		#region WebResponse Members
		public override long ContentLength
		{
			get
			{
				if (_response != null)
					return _response.ContentLength;
				else
					return -1;
			}
		}

		public override WebHeaderCollection Headers
		{
			get
			{
				if (_response != null)
					return _response.Headers;
				else
					return null;
			}
		}

		public override string ContentType
		{
			get
			{
				if (_response != null)
					return _response.ContentType;
				else
					return null;
			}
		}

		public override System.Uri ResponseUri
		{
			get
			{
				if (_response != null)
					return _response.ResponseUri;
				else
					return null;
			}
		}

		public override Stream GetResponseStream( )
		{
			byte[ ] temp = new byte[ 1024 ];
			int count;
			var stream = _response.GetResponseStream( );
			var mem = new MemoryStream( );
			do
			{
				// Copies in 1024-byte chunks until Read returns 0; the final zero-length write
				// adds nothing.
				count = stream.Read( temp, 0, 1024 );
				mem.Write( temp, 0, count );
			} while (count > 0);

			stream.Close( );
			_response.Close( );

			var reader = new StreamReader( mem );
			mem.Seek( 0, SeekOrigin.Begin );

			Content = reader.ReadToEnd( );
			// Rewinds again so the returned stream starts at its first byte when no rewrite
			// happens.
			mem.Seek( 0, SeekOrigin.Begin );

			string s;
			string result = string.Empty;
			int index = 0;
			int p;
			int code;
			while ((p = Content.IndexOf( "&#x", index )) > 0)
			{
				result += Content.Substring( index, p - index );
				index = p;
				if ((p = Content.IndexOf( ";", index )) > 0)
				{
					s = Content.Substring( index + 3, p - index - 3 );
					// One-character codes and codes below hex 20, such as "1f", become
					// spaces so XML parsing accepts them; other entities are copied back
					// unchanged.
					if (s.Length < 2)
						s = " ";
					else if (int.TryParse( s, System.Globalization.NumberStyles.HexNumber, null, out code ) && code < 0x20)
						s = "  ";
					// For example "&#x1f;" parses to 31, below 0x20, and becomes six spaces, while
					// "&#x9;" becomes five.
					if (s == " " || s == "  ")
						result += "    " + s;
					else
						result += "&#x" + s + ";";
					index = p + 1;
				}
				else
					break;
			}

			if (index > 0)
			{
				Content = result + Content.Substring( index );
				var writer = new StreamWriter( mem );
				writer.Write( Content );
				writer.Flush( );
				// Truncation drops any old bytes past the rewritten text.
				mem.SetLength( mem.Position );
				mem.Seek( 0, SeekOrigin.Begin );
			}

			return mem;
		}
		#endregion
	}
}
