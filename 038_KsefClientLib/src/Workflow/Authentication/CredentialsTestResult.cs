namespace KsefClientLib.Workflow.Authentication
{
    /// <summary>
    /// Error and AccessTokens are independent nullable properties, and nothing here makes them
    /// exclusive.
    /// </summary>
    public sealed class CredentialsTestResult
    {
        /// <summary>
        /// Chybova hláska.
        /// </summary>
        public string? Error { get; set; }

        /// <summary>
        /// Access tokeny.
        /// </summary>
        public TokenBundle? AccessTokens { get; set; }
    }
}
