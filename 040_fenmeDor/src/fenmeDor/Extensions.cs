using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography.X509Certificates;

namespace fenmeDor
{
  /// <summary>
  /// Flags values combine with bitwise OR. The numbers match System.Net.SecurityProtocolType, so
  /// SetSecurityProtocols can cast one type straight to the other.
  /// </summary>
  [Flags]
  public enum SecurityProtocolType // System.Net.SecurityProtocolType
  {
    SystemDefault = 0, // DEFAULT: No other values can specify Default per default
    Ssl3 = 48, // Specifies the SSL 3.0 security protocol.
    Tls = 192, // Specifies the TLS 1.0 security protocol.
    Tls11 = 768, // Specifies the TLS 1.1 security protocol.
    Tls12 = 3072, // Specifies the TLS 1.2 security protocol.
    Tls13 = 12288, // Specifies the TLS 1.3 security protocol.
  }

  public static class Extensions
  {
    #region Culture Formating Related

    /// <summary>
    /// Culture used to parse numbers
    /// </summary>
    private static System.Globalization.CultureInfo GetMainCultureInfo()
    {
      if (mainCultureInfo == null)
      {
        // Starts from pl-PL with user overrides allowed, then replaces the separators so numbers
        // use '.' for decimals and a plain space for groups.
        mainCultureInfo = new System.Globalization.CultureInfo("pl-PL", true);
        mainCultureInfo.NumberFormat.CurrencyDecimalSeparator = ".";
        mainCultureInfo.NumberFormat.CurrencyGroupSeparator = " ";
        // A trailing 0 in the group sizes stops grouping after the first group, so 1234567 formats
        // as 1234 567.
        mainCultureInfo.NumberFormat.CurrencyGroupSizes = new int[] { 3, 0 };
        mainCultureInfo.NumberFormat.NumberDecimalDigits = 10;
        mainCultureInfo.NumberFormat.NumberDecimalSeparator = ".";
        mainCultureInfo.NumberFormat.NumberGroupSeparator = " ";
        mainCultureInfo.NumberFormat.NumberGroupSizes = new int[] { 3, 0 };
        mainCultureInfo.NumberFormat.PercentDecimalSeparator = ".";
        mainCultureInfo.NumberFormat.PercentGroupSeparator = " ";
        mainCultureInfo.NumberFormat.PercentGroupSizes = new int[] { 3, 0 };
        //        
        mainCultureInfo.DateTimeFormat.DateSeparator = "-";
        mainCultureInfo.DateTimeFormat.TimeSeparator = ":";
        // Each '/' in a date pattern is replaced by DateSeparator, so short dates come out as
        // yyyy-MM-dd.
        mainCultureInfo.DateTimeFormat.ShortDatePattern = "yyyy/MM/dd";
        mainCultureInfo.DateTimeFormat.ShortTimePattern = "HH:mm:ss";
        mainCultureInfo.DateTimeFormat.LongTimePattern = "HH:mm:ss";
      }
      //
      return mainCultureInfo;
    }
    /// <summary>
    /// double.Parse uses float style with thousands allowed, so "1 234.5" gives 1234.5. Text it
    /// cannot parse throws FormatException.
    /// </summary>
    public static double ToDouble(this string text) { return double.Parse(text, GetMainCultureInfo()); }
    /// <summary>
    /// int.Parse uses integer style, which allows no group separator, so "1 234" throws while "
    /// 1234 " parses.
    /// </summary>
    public static int ToInt(this string text) { return int.Parse(text, GetMainCultureInfo()); }
    #endregion

    #region [string] ReadToEnd
    /// <summary>
    /// extension to read a stream from current position to the end of stream
    /// </summary>
    /// <param name="stream"></param>
    /// <returns></returns>
    public static string ReadToEnd_str(this Stream stream)
    {
      using (var ms = new MemoryStream())
      {
        stream.CopyTo(ms);
        // Rewinds the copy; without this the reader would start at the end and return an empty
        // string.
        ms.Position = 0;
        using (var reader = new StreamReader(ms))
          return reader.ReadToEnd(); // string or empty string returned when no data is available
      }
    }

    public static void SaveToFile(this Stream stream, string fileName)
    {
      // FileMode.Create replaces any existing file, and the source stream is not rewound first.
      using (var file = new FileStream(fileName, FileMode.Create, FileAccess.Write))
        stream.CopyTo(file);
    }
    #endregion

    // NOTE: obmedz len ked sa pouziju verejne API.
    private static bool ValidateRemoteCertificate(object sender, X509Certificate certificate, X509Chain chain, System.Net.Security.SslPolicyErrors policyErrors)
    {
      // Accepts a server certificate only when there are no policy errors.
      return policyErrors == System.Net.Security.SslPolicyErrors.None;
    }
    public static void SetSecurityProtocols(SecurityProtocolType protocols = SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12)
    {
      ServicePointManager.SecurityProtocol = (System.Net.SecurityProtocolType)protocols;
      // Removing the handler before adding it keeps repeated calls from stacking it, since
      // delegates to the same static method compare equal.
      ServicePointManager.ServerCertificateValidationCallback = (System.Net.Security.RemoteCertificateValidationCallback)Delegate.Remove(ServicePointManager.ServerCertificateValidationCallback, new System.Net.Security.RemoteCertificateValidationCallback(ValidateRemoteCertificate));
      ServicePointManager.ServerCertificateValidationCallback = (System.Net.Security.RemoteCertificateValidationCallback)Delegate.Combine(ServicePointManager.ServerCertificateValidationCallback, new System.Net.Security.RemoteCertificateValidationCallback(ValidateRemoteCertificate));
    }

#region Constants

    public static readonly DateTime cDate2000 = new DateTime(2000, 1, 1);

#endregion

#region Private fields

    private static System.Globalization.CultureInfo mainCultureInfo = null;
#endregion
  }
}
