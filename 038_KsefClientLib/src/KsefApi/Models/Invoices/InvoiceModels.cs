// Written for the build: the part uses these KSeF API data types but their files were not in the first commit.
// Only the members the part reads or sets; [JsonExtensionData] keeps the rest of a reply where the part stores it whole.
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace KsefClientLib.KsefApi.Models.Invoices
{
    public class InvoiceExportPackage { [JsonExtensionData] public IDictionary<string, JToken> Data { get; set; } }
}

namespace KsefClientLib.KsefApi.Models.Invoices.InvoiceQuery
{
    public class Amount
    {
        public AmountType Type { get; set; }
        public decimal? From { get; set; }
        public decimal? To { get; set; }
    }

    public class BuyerIdentifier
    {
        public BuyerIdentifierType Type { get; set; }
        public string Value { get; set; }
    }
}
