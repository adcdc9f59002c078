/*
 * Exception for rejected credentials that can carry the code, description and detail lines of a
 * StatusInfo. LogsExtensions.GetExceptionInfo logs Description and Details in place of Message for
 * this type, so fill them whenever a status is known.
 */
using KsefClientLib.Exceptions;
using KsefClientLib.KsefApi.Models;
using System;
using System.Collections.Generic;

namespace KsefClientLib.KsefApi.Exceptions
{
    [Serializable]
    public sealed class CredentialsInvalidException : KsefClientException
    {
        public CredentialsInvalidException(string message, Exception? innerException = null)
            : base(message, innerException)
        {
        }

        public CredentialsInvalidException(string message, StatusInfo? status = null, Exception? innerException = null)
            : base(message, innerException)
        {
            // A null status leaves StatusCode at 0 and Description null.
            this.StatusCode = status?.Code ?? 0;
            this.Description = status?.Description;
            // Details is copied into a new list, so later changes to status.Details do not reach
            // the exception; with no details it stays null.
            if (status?.Details != null)
                this.Details = new List<string>(status.Details);
        }

        public int StatusCode { get; set; }

        public string? Description { get; set; }

        public ICollection<string>? Details { get; set; }
    }
}
