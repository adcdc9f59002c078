/*
 * Maps an HTTP method and URL path to the id of the first limit group whose endpoint patterns
 * accept it. The groups live in one shared static list and are scanned in list order. Each group
 * tries its patterns one by one. A pattern normalizes the path, compares the method ignoring case,
 * then matches by exact text, prefix or regex. PreparePatternsToUse runs CheckIsReadyToUse on
 * every pattern ahead of lookups, and IsMatch also calls it on each test.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace KsefClientLib.Workflow.Limits
{
    internal static class LimitsExtensions
    {
        /// <summary>
        /// Shared static state for all lookups. It starts empty, so FindLimitGroupForEndpoint
        /// returns null until the list is assigned through the internal setter. List order decides
        /// which group wins when several match.
        /// </summary>
        public static IReadOnlyList<LimitGroup> LimitGroupsDefinition { get; internal set; } = new List<LimitGroup>();

        /// <summary>
        /// Returns the Id of the first non-null group that matches. It returns null when the list
        /// is null, empty or has no match, so a caller cannot tell "no definitions" from "no
        /// match".
        /// </summary>
        public static int? FindLimitGroupForEndpoint(string httpMethod, string urlPath)
        {
            if(LimitGroupsDefinition == null || LimitGroupsDefinition.Count == 0)
                return null;

            foreach(var group in LimitGroupsDefinition)
            {
                if(group != null && group.IsMatch(httpMethod, urlPath))
                    return group.Id;
            }

            return null;
        }

        public static bool IsMatch(this EndpointPattern pattern, string httpMethod, string urlPath)
        {
            // Normalizes the path: null or blank becomes "/", and any other value is trimmed with
            // trailing slashes removed unless it is one character long. So "/" stays "/" and "
            // /sessions/ " becomes "/sessions".
            if(string.IsNullOrWhiteSpace(urlPath))
                urlPath = "/";
            else
            {
                urlPath = urlPath.Trim();

                if(urlPath.Length > 1)
                    urlPath = urlPath.TrimEnd('/');
            }

            pattern.CheckIsReadyToUse();

            // Case-insensitive, so "post" matches a pattern method "POST"; by string.Equals rules
            // a null method matches only a null pattern method.
            if (!string.Equals(httpMethod, pattern.Method, StringComparison.InvariantCultureIgnoreCase))
                return false;

            switch (pattern.Mode)
            {
                case UrlPatternMatchMode.Equal:
                    // The whole normalized path must equal the pattern ignoring case, so
                    // "/Sessions/" matches the pattern "/sessions".
                    return string.Equals(pattern.SimplePattern, urlPath, StringComparison.InvariantCultureIgnoreCase);
                case UrlPatternMatchMode.StartsWithPrefix:
                    // A plain string prefix, not a segment prefix: "/invoices" also matches
                    // "/invoices-export".
                    return urlPath.StartsWith(pattern.SimplePattern, StringComparison.InvariantCultureIgnoreCase);
                case UrlPatternMatchMode.Regex:
                    // A pattern with no regex object never matches; the regex runs against the
                    // normalized path.
                    return pattern.RegexPattern != null && pattern.RegexPattern.IsMatch(urlPath);
            }
            // Any other Mode value matches nothing.
            return false;
        }

        public static bool IsMatch(this LimitGroup patternGroup, string httpMethod, string urlPath)
        {
            // A null group or one with no patterns never matches; otherwise the patterns are ORed
            // and the first hit ends the loop.
            if(patternGroup?.EndpointPatterns?.Count > 0)
            {
                foreach(var pattern in patternGroup.EndpointPatterns)
                {
                    if(IsMatch(pattern, httpMethod, urlPath))
                        return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Returns the same list instance so the call can be chained, and returns null or empty
        /// input unchanged. Groups without patterns are skipped.
        /// </summary>
        public static List<LimitGroup> PreparePatternsToUse(this List<LimitGroup> limitGroups)
        {
            if(limitGroups == null || limitGroups.Count == 0)
                return limitGroups;

            foreach(var group in limitGroups)
            {
                if(group.EndpointPatterns == null || group.EndpointPatterns.Count == 0)
                    continue;

                foreach(var pat in group.EndpointPatterns)
                {
                    pat.CheckIsReadyToUse();
                }
            }

            return limitGroups;
        }
    }
}
