/*
 * Error body whose single Exception property holds the error content.
 */
namespace KsefClientLib.KsefApi.Models.Exceptions
{
    public class ApiErrorResponse
    {
        public ApiExceptionContent Exception { get; set; }
    }
}
