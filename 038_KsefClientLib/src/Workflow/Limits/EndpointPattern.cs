using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;

namespace KsefClientLib.Workflow.Limits
{
    /// <summary>
    /// Client-side HTTP endpoint matching contract.
    ///
    /// Configuration of a single endpoint rule.
    ///
    /// Supported syntax:
    /// - exact match: <c>session/auth</c>
    /// - prefix wildcard: <c>batch/*</c>
    /// - named token segments: <c>{ksefNumber}</c>, <c>{referenceNumber}</c>, <c>{invoiceReferenceNumber}</c>
    ///
    /// Performance note:
    /// This type is intentionally mutable so configuration providers can initialize it once at startup.
    /// Pattern compilation (regex creation) should happen once (for example via <see cref="CheckIsReadyToUse"/>)
    /// and then the instance should be treated as read-only in hot request-processing paths.
    /// </summary>
    public class EndpointPattern
    {
        #region Embedded types

        /// <summary>
        /// Token names are matched case-sensitively, and a name not listed here leaves the whole
        /// pattern Invalid. Each snippet is wrapped in a capture group.
        /// </summary>
        private static readonly Dictionary<string, string> PlaceholderRegex = new Dictionary<string, string>
        {
            ["referenceNumber"] = @"\d+-SO-[A-Za-z0-9]+-[A-Za-z0-9]+-[A-Za-z0-9]{2}",
            ["invoiceReferenceNumber"] = @"\d+-EE-[A-Za-z0-9]+-[A-Za-z0-9]+-[A-Za-z0-9]{2}",
            ["ksefNumber"] = @"\d+-\d+-[A-Za-z0-9]+-[A-Za-z0-9]{2}"
        };

        #endregion

        #region Data

        private bool _isReadyToUse = false;

        #endregion

        #region Internal properties

        /// <summary>
        /// Matching mode used by this endpoint rule.
        ///
        /// This is an internal performance optimization.
        /// Users configure behavior through <see cref="Pattern"/>.
        /// </summary>
        internal UrlPatternMatchMode Mode { get; set; }

        /// <summary>
        /// Cached compiled regex for advanced patterns.
        /// </summary>
        internal Regex RegexPattern { get; set; }

        /// <summary>
        /// Normalized pattern string that is stored for debugging and diagnostics.
        /// Midle stepin convertation process.
        /// For complex cases it keeps regex source as well.
        /// </summary>
        internal string SimplePattern { get; set; } = string.Empty;

        #endregion

        #region Public properties

        /// <summary>
        /// HTTP method (GET, POST, ...).
        /// </summary>
        public string Method { get; set; }

        /// <summary>
        /// Endpoint pattern (for example, "session/auth" or "batch/*"
        /// or "invoice/get/{ksefNumber}").
        /// </summary>
        public string Pattern { get; set; }

        /// <summary>
        /// Optional human-readable description.
        /// </summary>
        public string Description { get; set; }

        #endregion

        #region methods

        /// <summary>
        /// Prepares internal compiled matcher state from <see cref="Pattern"/>.
        ///
        /// This method is idempotent and can be called many times safely.
        /// </summary>
        internal bool CheckIsReadyToUse()
        {
            // State is computed only once: because of this flag, changing Pattern after the first
            // call has no effect.
            if (_isReadyToUse)
                return true;

            Mode = UrlPatternMatchMode.Invalid;
            SimplePattern = string.Empty;
            RegexPattern = null;

            // A blank pattern is stored as null and left Invalid, but is still reported as ready.
            if (string.IsNullOrWhiteSpace(Pattern))
            {
                Pattern = null;
                return _isReadyToUse = true;
            }

            int wildcardCount = 0;
            int placeholderCount = 0;
            var regex = new StringBuilder();
            string trimmed = Pattern.Trim();

            // Start with regex so wildcard (*) and placeholders can be compiled in one pass.
            // Static text parts are escaped, and named placeholders are replaced with
            // token-specific regex snippets from PlaceholderRegex.
            regex.Append("^");
            for (int i = 0; i < trimmed.Length; i++)
            {
                if (trimmed[i] == '{')
                {
                    int close = trimmed.IndexOf('}', i);
                    // An unclosed '{' or an unknown token name returns with Mode still Invalid,
                    // and that result is cached like any other.
                    if (close < 0)
                        return _isReadyToUse = true;

                    // '{}' yields an empty token, which is not in the map.
                    string token = trimmed.Substring(i + 1, close - i - 1);
                    if (!PlaceholderRegex.TryGetValue(token, out var tokenRegex))
                        return _isReadyToUse = true;

                    regex.Append("(" + tokenRegex + ")");
                    i = close;
                    placeholderCount++;
                    continue;
                }

                if (trimmed[i] == '*')
                {
                    // In regex mode '*' needs at least one character.
                    regex.Append(".+");
                    wildcardCount++;
                    continue;
                }

                // Static characters are escaped one at a time, so '.' or '?' in a path match
                // literally.
                regex.Append(Regex.Escape(trimmed[i].ToString()));
            }
            regex.Append("$");

            if (wildcardCount == 0 && placeholderCount == 0)
            {
                // No wildcard and no placeholders: only exact path is accepted.
                Mode = UrlPatternMatchMode.Equal;
                // Trailing slashes are dropped, so 'session/auth/' is stored as 'session/auth'.
                SimplePattern = trimmed.TrimEnd('/');
            }
            else if (wildcardCount == 1 && placeholderCount == 0 && trimmed.EndsWith("*"))
            {
                // Fast path: prefix check.
                Mode = UrlPatternMatchMode.StartsWithPrefix;
                SimplePattern = trimmed.TrimEnd('*');
            }
            else
            {
                // Complex path: compile regex once and reuse.
                Mode = UrlPatternMatchMode.Regex;
                SimplePattern = regex.ToString();
                // For example, 'invoice/get/{ksefNumber}' becomes '^invoice/get/(<ksefNumber
                // snippet>)$' and is matched ignoring case.
                RegexPattern = new Regex(SimplePattern, RegexOptions.IgnoreCase | RegexOptions.Compiled);
            }

            return _isReadyToUse = true;
        }

        #endregion
    }
}
