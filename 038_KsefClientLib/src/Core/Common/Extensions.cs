/*
 * Converts between DateTimeOffset and Unix time in seconds or milliseconds using raw tick
 * arithmetic. It also renders byte arrays as unpadded URL-safe Base64.
 */
using System;

namespace KsefClientLib.Core.Common
{
    public static class Extensions
    {
        // Stałe
        private const long UnixEpochTicks = 62_135_596_800L * 10_000_000L; // .NET ticks offset
        private const long TicksPerSecond = 10_000_000L;
        private const long TicksPerMillisecond = 10_000L;

        /// <summary>
        /// Ticks are never negative, so the division truncates downward before the epoch offset is
        /// subtracted. For example, 1.9 s after the epoch gives 1.
        /// </summary>
        public static long ToUnixTimeSeconds(this DateTimeOffset timestamp)
            // .NET 4.5.2–compatible: use UTC epoch explicitly
            => timestamp.ToUniversalTime().Ticks / TicksPerSecond - 62_135_596_800L;

        public static long ToUnixTimeMilliseconds(this DateTimeOffset timestamp)
            => timestamp.ToUniversalTime().Ticks / TicksPerMillisecond - 62_135_596_800_000L;

        /// <summary>
        /// checked turns multiplication overflow into an OverflowException instead of a wrapped
        /// tick count.
        /// </summary>
        public static DateTimeOffset FromUnixTimeSeconds(this long seconds)
            => new DateTimeOffset(checked(seconds * TicksPerSecond + UnixEpochTicks), TimeSpan.Zero);

        public static DateTimeOffset FromUnixTimeMilliseconds(this long milliseconds)
            => new DateTimeOffset(checked(milliseconds * TicksPerMillisecond + UnixEpochTicks), TimeSpan.Zero);

        /// <summary>
        /// Strips the '=' padding and maps '+' to '-' and '/' to '_'. For example, two bytes give
        /// four characters with one '=', so the result has three.
        /// </summary>
        public static string EncodeBase64UrlToString(this byte[] blob)
            => Convert.ToBase64String(blob).TrimEnd('=').Replace('+', '-').Replace('/', '_');

    }
}
