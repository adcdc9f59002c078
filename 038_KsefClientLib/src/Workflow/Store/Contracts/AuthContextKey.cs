/*
 * Key for an authorization context: credential Id, environment and the type and value of the
 * context identifier.
 */
using KsefClientLib.KsefApi.Models.Authorization;
using KsefClientLib.Workflow.Configuration;

namespace KsefClientLib.Workflow.Store.Contracts
{
    internal class AuthContextKey
    {
        public int AuthCredentialId { get; set; }

        public KsefEnvironmentType Environment { get; set; }

        public ContextIdentifierType ContextIdentifierType { get; set; }

        public string ContextIdentifier { get; set; }
    }
}
