using Newtonsoft.Json.Linq;
using System;

namespace KsefClientLib.Workflow.Logs
{
    public class ApiOperationLog
    {
        public long? Id { get; set; }
        public long? MasterId { get; set; }

        /// <summary> Przykłady: "Session.StartOnline", "Invoices.GetList", "Auth.Authenticate"... </summary>
        public string Operation { get; set; }

        /// <summary>
        /// Opcjonalny identyfikator kontekstu (np. SessionRef, QueryCursor, AccessToken-prefiks...).
        /// </summary>
        public string ContextIdentifier { get; set; }

        /// <summary>
        /// Kontekst operacji – pełny JSON z parametrami zapytania/operacji.
        /// np. { page, pageSize, filters } lub { nip, challenge } lub { sessionRef, ... }
        /// </summary>
        public JObject OperationContextJson { get; set; }

        /// <summary> Typ wyjątku (np. "TimeoutException", "InvalidOperationException"). </summary>
        public string ExceptionType { get; set; }

        /// <summary>
        /// Wiadomość wyjątku - powinna zawierać m.in. StatusCode/ServiceCode/ProcessingCode jeśli było API.
        /// </summary>
        public string ExceptionMessage { get; set; }

    }


}
