/*
 * Holds a file's hash text and its size as a 64-bit number.
 */
namespace KsefClientLib.KsefApi.Models.Sessions
{
    public class FileMetadata
    {
        public string HashSHA { get; set; }
        public long FileSize { get; set; }
    }
}
