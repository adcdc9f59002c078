using Newtonsoft.Json;
using System.Collections.Generic;

namespace KsefClientLib.KsefApi.Models.Exceptions
{
    /// <summary>
    /// Error detail returned by the KSeF API, with a numeric code, a description and a list of
    /// details.
    /// </summary>
    public class ApiExceptionDetail
    {
        #region Public properties
        /// <summary>
        /// Kod wyjątku specyficzny dla KSeF. Kody powiązane ze stroną API http://www.api-docs.ksef.mf.gov.pl/, które definiują wyjątki API.
        /// </summary>
        public int ExceptionCode { get; set; }

        /// <summary>
        /// Opis wyjątku API
        /// </summary>
        public string ExceptionDescription { get; set; }
        /// <summary>
        /// Szczegóły wyjątku API
        /// </summary>
        public List<string> Details { get; set; }
        #endregion /Public properties

    }
}
