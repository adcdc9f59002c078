/*
 * Status, product, version and build strings, each read as plain text.
 */
namespace KsefClientLib.KsefApi.Models
{
    public class ApiVersionResponse
    {
        public string Status { get; set; }

        public string Product { get; set; }

        public string Version { get; set; }

        public string Build { get; set; }
    }
}
