// Written for the build: the part uses these KSeF API data types but their files were not in the first commit.
// Only the members the part reads or sets; [JsonExtensionData] keeps the rest of a reply where the part stores it whole.
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace KsefClientLib.KsefApi.Models.Sessions
{
    public class SessionInvoicesResponse
    {
        public string ContinuationToken { get; set; }

        public ICollection<SessionInvoice> Invoices { get; set; }
    }

    public class SessionInvoice
    {
        public string ReferenceNumber { get; set; }
        public string InvoiceNumber { get; set; }
        public string KsefNumber { get; set; }
        public string InvoiceHash { get; set; }
        public DateTimeOffset? InvoicingDate { get; set; }
        public DateTimeOffset? AcquisitionDate { get; set; }
        public DateTimeOffset? PermanentStorageDate { get; set; }
        public string InvoicingMode { get; set; }
        public StatusInfo Status { get; set; }
    }

    public class SessionStatusResponse
    {
        public StatusInfo Status { get; set; }
        public int? InvoiceCount { get; set; }
        public int? SuccessfulInvoiceCount { get; set; }
        public int? FailedInvoiceCount { get; set; }
        public UpoResponse Upo { get; set; }
    }

    public class UpoResponse
    {
        public ICollection<UpoPageResponse> Pages { get; set; }
    }

    public class UpoPageResponse
    {
        public string ReferenceNumber { get; set; }

        [JsonExtensionData]
        public IDictionary<string, JToken> Data { get; set; }
    }

    /// <summary>AES key and IV of a session and what the API is told of them.</summary>
    public class EncryptionData
    {
        public byte[] CipherKey { get; set; }
        public byte[] CipherIv { get; set; }
        public EncryptionInfo EncryptionInfo { get; set; }
    }

    /// <summary>The session's AES key, RSA-encrypted with the KSeF public key, and the IV (both Base64).</summary>
    public class EncryptionInfo
    {
        public string EncryptedSymmetricKey { get; set; }
        public string InitializationVector { get; set; }
    }

    public class SessionsFilter
    {
        [JsonExtensionData]
        public IDictionary<string, JToken> Data { get; set; }
    }

    public class Session
    {
        [JsonExtensionData]
        public IDictionary<string, JToken> Data { get; set; }
    }
}

namespace KsefClientLib.KsefApi.Models.Sessions.ActiveSessions
{
    public class AuthenticationListItem
    {
        [JsonExtensionData]
        public IDictionary<string, JToken> Data { get; set; }
    }
}

namespace KsefClientLib.KsefApi.Models.Sessions.OnlineSession
{
    public class FormCode
    {
        public string SystemCode { get; set; }
        public string SchemaVersion { get; set; }
        public string Value { get; set; }
    }

    public class OpenOnlineSessionRequest
    {
        public FormCode FormCode { get; set; }
        public EncryptionInfo Encryption { get; set; }
    }

    public class OpenOnlineSessionResponse
    {
        public string ReferenceNumber { get; set; }
        public DateTimeOffset? ValidUntil { get; set; }
    }

    public class SendInvoiceRequest
    {
        public string InvoiceHash { get; set; }
        public long InvoiceSize { get; set; }
        public string EncryptedInvoiceHash { get; set; }
        public long EncryptedInvoiceSize { get; set; }
        public string EncryptedInvoiceContent { get; set; }
        public bool OfflineMode { get; set; }
        public string HashOfCorrectedInvoice { get; set; }
    }

    public class SendInvoiceResponse
    {
        public string ReferenceNumber { get; set; }
    }
}
