/*
 * String helpers: String.Format wrappers called on the format string, fixed-width cutting,
 * delimited-field extraction, a null-safe emptiness test and Newtonsoft JSON parsing into an
 * untyped object. TrimTo and GetPart go through IsNullOrEmpty, so null input gives an empty or
 * null result instead of throwing.
 */
using System;
using System.Linq;

namespace MapControl
{
    public static class Extensions
    {
        /// <summary>
        /// Null until getMainCultureInfo first builds it, then reused.
        /// </summary>
        private static System.Globalization.CultureInfo mainCultureInfo = null;

        /// <summary>
        /// Builds the culture once from pl-PL, then forces '.' decimals, space grouping and 24-hour
        /// times. Group sizes {3, 0} group only the last three integer digits, so 1234567 with N0
        /// gives '1234 567'.
        /// </summary>
        static System.Globalization.CultureInfo getMainCultureInfo()
        {
            if (mainCultureInfo == null)
            {
                mainCultureInfo = new System.Globalization.CultureInfo( "pl-PL", true );

                mainCultureInfo.NumberFormat.CurrencyDecimalSeparator = ".";
                mainCultureInfo.NumberFormat.CurrencyGroupSeparator = " ";
                mainCultureInfo.NumberFormat.CurrencyGroupSizes = new int[] { 3, 0 };
                mainCultureInfo.NumberFormat.NumberDecimalDigits = 10;
                mainCultureInfo.NumberFormat.NumberDecimalSeparator = ".";
                mainCultureInfo.NumberFormat.NumberGroupSeparator = " ";
                mainCultureInfo.NumberFormat.NumberGroupSizes = new int[] { 3, 0 };
                mainCultureInfo.NumberFormat.PercentDecimalSeparator = ".";
                mainCultureInfo.NumberFormat.PercentGroupSeparator = " ";
                mainCultureInfo.NumberFormat.PercentGroupSizes = new int[] { 3, 0 };

                mainCultureInfo.DateTimeFormat.DateSeparator = "-";
                mainCultureInfo.DateTimeFormat.TimeSeparator = ":";
                // The '/' here is replaced by DateSeparator, so dates come out year-month-day with
                // dashes.
                mainCultureInfo.DateTimeFormat.ShortDatePattern = "yyyy/MM/dd";
                mainCultureInfo.DateTimeFormat.ShortTimePattern = "HH:mm:ss";
                mainCultureInfo.DateTimeFormat.LongTimePattern = "HH:mm:ss";
            }

            return mainCultureInfo;
        }

        public static string FormatArgs(this string format, object arg0)
        {
            return String.Format(format, arg0);
        }

        public static string FormatArgs(this string format, object arg0, object arg1)
        {
            return String.Format(format, arg0, arg1);
        }

        public static string FormatArgs(this string format, object arg0, object arg1, object arg2)
        {
            return String.Format(format, arg0, arg1, arg2);
        }

        public static string FormatArgs(this string format, params object[] args)
        {
            return String.Format(format, args);
        }

        /// <summary>
        /// Padding first keeps Substring from running past the end; 'abcdef' with 3 gives 'abc',
        /// 'ab' with 5 gives 'ab'. A len of zero or less gives an empty string.
        /// </summary>
        public static string TrimTo(this string text, int len)
        {
            return (len > 0 && !text.IsNullOrEmpty()) ? text.PadRight(len).Substring(0, len).Trim() : String.Empty;
        }

        /// <summary>
        /// Each character of sep is its own delimiter, so 'a;b,c' with sep ';,' and index 2 gives
        /// 'c'. An out-of-range index or empty field gives null.
        /// </summary>
        public static string GetPart(this string text, int index, string sep = ";", bool trim = true)
        {
            if (text.IsNullOrEmpty() || sep.IsNullOrEmpty() || index < 0) return null;

            string[] parts = text.Split(sep.ToArray());
            if (parts.Length <= index || parts[index].IsNullOrEmpty()) return null;

            return trim ? parts[index].Trim() : parts[index];
        }

        public static bool IsNullOrEmpty(this string text)
        {
            return String.IsNullOrEmpty(text);
        }

        /// <summary>
        /// Object or array JSON comes back as a Newtonsoft JObject or JArray.
        /// </summary>
        public static object JsonToDynamicObject(this string jsonText)
        {
            return String.IsNullOrEmpty(jsonText) ? null : Newtonsoft.Json.JsonConvert.DeserializeObject<object>(jsonText);
        }
    }
}
