/*
 * Defines the exception raised when a call to an API endpoint fails. Besides the message and inner
 * exception passed to KsefClientException, it carries the HTTP status code, an optional service
 * code and the parsed error response.
 */
using KsefClientLib.Exceptions;
using KsefClientLib.KsefApi.Models.Exceptions;
using System;
using System.Net;

namespace KsefClientLib.Core.Exceptions
{
    /// <summary>
    /// Wyjątek techniczny błędu wywołania endpointu KSeF API
    /// </summary>
    [Serializable]
    public class KsefApiException: KsefClientException
    {
        public HttpStatusCode StatusCode { get; }
        public string ServiceCode { get; }
        public ApiErrorResponse Error { get; }

        /// <summary>
        /// The service code, error and inner exception default to null, so a caller with only a
        /// message and status can leave them out.
        /// </summary>
        public KsefApiException(string message, HttpStatusCode statusCode, string serviceCode = null, ApiErrorResponse error = null, Exception innerException = null)
            : base(message, innerException)
        {
            StatusCode = statusCode;
            ServiceCode = serviceCode;
            Error = error;
        }
    }

}
