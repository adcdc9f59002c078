// Written for the build: used by the part (KsefStore, KsefFacade, LimitsExtensions) but not in the first commit.
// Only the members its callers use.
using KsefClientLib.KsefApi.Models.Authorization;
using KsefClientLib.KsefApi.Models.Limits;
using KsefClientLib.Workflow.Configuration;

namespace KsefClientLib.Workflow.Store.Contracts
{
    /// <summary>UPO of one online invoice, for [ksef].[OnlineInvoiceUpoUpdate].</summary>
    internal class OnlineInvoiceUpo
    {
        public int Id { get; set; }
        public int InvoiceGroupId { get; set; }
        public int OnlineSessionId { get; set; }
        public string KsefNumber { get; set; }
        public int Status { get; set; }
        public string Error { get; set; }
        public int? StatusCode { get; set; }
        public string StatusInfo { get; set; }
        public string StatusJson { get; set; }
        public string Upo { get; set; }
    }

    /// <summary>UPO of one online session, for [ksef].[OnlineSessionUpoUpdate].</summary>
    internal class OnlineSessionUpo
    {
        public int? Id { get; set; }
        public int InvoiceGroupId { get; set; }
        public string ReferenceNumber { get; set; }
        public string UpoReferenceNumber { get; set; }
        public string Upo { get; set; }
    }

    /// <summary>Session limits of one context, for [ksef].[SessionLimitsUpdate].</summary>
    internal class ContextSessionLimits
    {
        public KsefEnvironmentType Environment { get; set; }
        public ContextIdentifierType ContextIdentifierType { get; set; }
        public string ContextIdentifier { get; set; }
        public SessionLimits OnlineSession { get; set; }
        public SessionLimits BatchSession { get; set; }
    }

    /// <summary>Rate limits of one subject, for [ksef].[SubjectRateLimitsUpdate].</summary>
    internal class SubjectRateLimits
    {
        public string SubjectIdentifier { get; set; }
        public EffectiveApiRateLimitsResponse RateLimits { get; set; }
    }
}
