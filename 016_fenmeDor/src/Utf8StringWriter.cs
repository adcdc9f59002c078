/*
 * A StringWriter that reports UTF-8 as its Encoding instead of StringWriter's default UTF-16.
 */
using System.IO;
using System.Text;

namespace fenmeDor
{
    public class Utf8StringWriter : StringWriter
    {
        public override Encoding Encoding
        {
            get { return Encoding.UTF8; }
        }
    }
}
