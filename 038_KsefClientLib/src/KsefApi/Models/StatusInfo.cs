// Written for the build: the part uses these KSeF API data types but their files were not in the first commit.
// Only the members the part reads or sets; [JsonExtensionData] keeps the rest of a reply where the part stores it whole.
using System.Collections.Generic;

namespace KsefClientLib.KsefApi.Models
{
    public class StatusInfo
    {
        public int Code { get; set; }

        public string Description { get; set; }

        public ICollection<string> Details { get; set; }
    }
}
