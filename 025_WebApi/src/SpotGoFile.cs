/*
 * Holds a downloaded file's bytes, content type and name.
 */
namespace WebApi
{
    public class SpotGoFile
    {
        public string content = null;
        public byte[] rawdata = null;
        public string filename = null;
    }
}
