/*
 * Content of an API error: detail entries, service code and name, the reference number, the
 * service context and a timestamp with its offset.
 */
using System;
using System.Collections.Generic;

namespace KsefClientLib.KsefApi.Models.Exceptions
{
    public class ApiExceptionContent
    {
        /// <summary>
        /// One entry per reported problem; a missing list stays null.
        /// </summary>
        public List<ApiExceptionDetail> ExceptionDetailList { get; set; }

        public string ServiceCode { get; set; }

        public DateTimeOffset Timestamp { get; set; }

        public string ServiceName { get; set; }

        public string ReferenceNumber { get; set; }

        public string ServiceCtx { get; set; }
    }
}
