using System;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using DevExpress.Utils;
using DevExpress.XtraMap;

namespace LorraVio {
  public static class Extensions {
    private static CultureInfo mainCultureInfo;

    private static CultureInfo getMainCultureInfo() {
      // The culture is created lazily on first use and cached. There is no locking.
      if (mainCultureInfo == null) {
        mainCultureInfo = new CultureInfo("pl-PL", true);
        mainCultureInfo.NumberFormat.CurrencyDecimalSeparator = ".";
        mainCultureInfo.NumberFormat.CurrencyGroupSeparator = " ";
        // Group sizes {3, 0} group only the last three digits and leave the rest ungrouped, so
        // 1234567 formats as "1234 567".
        mainCultureInfo.NumberFormat.CurrencyGroupSizes = new int[] { 3, 0 };
        // Ten decimal digits apply to the "N" format when no precision is given.
        mainCultureInfo.NumberFormat.NumberDecimalDigits = 10;
        mainCultureInfo.NumberFormat.NumberDecimalSeparator = ".";
        mainCultureInfo.NumberFormat.NumberGroupSeparator = " ";
        mainCultureInfo.NumberFormat.NumberGroupSizes = new int[] { 3, 0 };
        mainCultureInfo.NumberFormat.PercentDecimalSeparator = ".";
        mainCultureInfo.NumberFormat.PercentGroupSeparator = " ";
        mainCultureInfo.NumberFormat.PercentGroupSizes = new int[] { 3, 0 };
        mainCultureInfo.DateTimeFormat.DateSeparator = "-";
        mainCultureInfo.DateTimeFormat.TimeSeparator = ":";
        mainCultureInfo.DateTimeFormat.ShortDatePattern = "yyyy/MM/dd";
        mainCultureInfo.DateTimeFormat.ShortTimePattern = "HH:mm:ss";
        mainCultureInfo.DateTimeFormat.LongTimePattern = "HH:mm:ss";
      }
      return mainCultureInfo;
    }

    #region Format

    public static string FormatArgs(this string format, object arg0) {
      return String.Format(format, arg0);
    }

    public static string FormatArgs(this string format, object arg0, object arg1) {
      return String.Format(format, arg0, arg1);
    }

    public static string FormatArgs(this string format, object arg0, object arg1, object arg2) {
      return String.Format(format, arg0, arg1, arg2);
    }

    public static string FormatArgs(this string format, params object[] args) {
      return String.Format(format, args);
    }
    
    #endregion


    #region String - cześć tekstu

    /// <summary>
    /// Pobranie wycinka tekstu
    /// tekst - roboczy
    /// index - indeks wycinka do odczytania, wymagany. Jeżeli nie ma takiej części, zwraca null
    /// sep   - separator wycinków tekstu. Domyślnie ';', wymagane. Jeżeli nie ma separatora, zwraca null
    /// trim  - czy mają być usunięte spacje z wycinka tekstu. Domyślnie true, wymagane
    /// </summary>
    public static string GetPart(this string text, int index, string sep = ";", bool trim = true) {
      if (IsNullOrEmpty(text) || IsNullOrEmpty(sep) || index < 0) {
        return null;
      }

      // The separator string is split into characters, so each character of sep is a separator on
      // its own; ";," splits on both ';' and ','. Empty pieces are kept so indexes match positions
      // in the text.
      string[] arr = text.Split(sep.ToArray(), StringSplitOptions.None);
      // An index that is in range but points to an empty piece also gives null, the same as a
      // missing piece.
      if (arr.Length <= index || IsNullOrEmpty(arr[index])) {
        return null;
      }
      else {
        return trim ? arr[index].Trim() : arr[index];
      }
    }

    /// <summary>
    /// Sprawdzenie czy tekst jest pusty
    /// </summary>
    public static bool IsNullOrEmpty(this string text) {
      return String.IsNullOrEmpty(text);
    }

    /// <summary>
    /// Sprawdzenie czy tekst jest pusty lub zawiera tylko białe znaki
    /// </summary>
    public static bool IsNullOrWhiteSpace(this string text) {
      return String.IsNullOrWhiteSpace(text);
    }

    /// <summary>
    /// Metoda naśladująca operator sql "like"
    /// Obsługiwane specyficzne znaki maski:
    ///    _ - dowolny pojedynczy znak
    ///    % - dowolna liczba znaków (włącznie z żadnym)
    /// Pozostałe znaki maski są traktowane dosłownie
    /// </summary>
    /// <param name="toFind">Maska do wyszukania</param>
    /// <returns>
    /// Czy tekst pasuje do całej maski
    /// </returns>
    public static bool Like(this string text, string toFind) {
      return LikeRegex(toFind).IsMatch(text);
    }
    public static Regex LikeRegex(this string toFind) {
      // Regex metacharacters are escaped before '_' and '%' are swapped in, so the '.' and '.*'
      // added here stay active wildcards. For example "a.b%" becomes "a\.b.*".
      var rs = new Regex(@"\.|\$|\^|\{|\[|\(|\||\)|\*|\+|\?|\\").Replace(toFind, ch => @"\" + ch).Replace('_', '.').Replace("%", ".*");
      // \A and \z anchor the pattern to the whole text. Singleline lets '_' and '%' also match
      // newlines.
      return new Regex(@"\A" + rs + @"\z", RegexOptions.Singleline);
    }

    /// <summary>
    /// Przytnij tekst do podanej długości.
    /// Jeżeli podany tekst jest pusty lub ma podaną długość ujemną, to zostanie zwrócony pusty tekst
    /// Jeżeli podana długość przycinania jest mniejsza od 1, będzie zwrócony pusty tekst
    /// </summary>
    /// <param name="text">Tekst do przycięcia (wymagany)</param>
    /// <param name="len">Długośc do przycięcia (wymagany, powyżej zera)</param>
    public static string TrimTo(this string text, int len) {
      if (len > 0 && !text.IsNullOrEmpty()) {
        // PadRight keeps Substring from throwing when the text is shorter than len. The final Trim
        // can make the result shorter than len: ("ab ", 5) gives "ab".
        return text.PadRight(len).Substring(0, len).Trim();
      }
      else {
        return String.Empty;
      }
    }
    #endregion

    #region JSON

    /// <summary>
    /// Zwrócenie obiektu w notacji JSON na podstawie podanego tekstu w notacji JSON
    /// </summary>
    public static object JsonToDynamicObject(this string jsonText) {
      // Returns a Json.NET token such as JObject, JArray or JValue, or null for null or empty
      // text.
      return String.IsNullOrEmpty(jsonText) ? null : JsonConvert.DeserializeObject(jsonText);
    }

    /// <summary>
    /// Pobranie wartości z obiektu różnego typu i zwrócenie double
    /// defResult - wartość domyślna do zwrócenia przy nie zwróceniu poprawnej wartości z value
    /// </summary>
    public static double JsonValueDouble(this object value, double defResult = 0) {
      if (value != null) {
        // The value is formatted and then parsed with the current culture, not with
        // getMainCultureInfo.
        string s = "{0}".FormatArgs(value);
        // A leading or trailing '.' is filled with zeros: ".5" becomes "0.5" and "3." becomes
        // "3.0". An empty string becomes "0" and returns 0, not defResult.
        if (s.IsNullOrEmpty() || s.StartsWith(".")) {
          s = "0{0}".FormatArgs(s);
        }
        if (s.EndsWith(".")) {
          s = "{0}0".FormatArgs(s);
        }
        double result;
        if (double.TryParse(s, out result)) {
          return result;
        }
      }
      return defResult;
    }

    #endregion JSON

    #region MapItem

    public static string GetAttrValue(this MapItem item, string attrName) {
      // Any non-null value is returned as its string form. Whitespace is returned as it is.
      if (item != null && !attrName.IsNullOrEmpty() && item.Attributes[attrName] != null && item.Attributes[attrName].Value != null) {
        return $"{item.Attributes[attrName]?.Value}";
      }
      else {
        return null;
      }
    }

    /// <summary>
    /// Dodawanie obiektu do jako JSON do tablicy JSON
    /// id - identyfikator dodawanej pozycji (wymagany)
    /// itemJsonArray - referencja do tablicy JSON do której ma być dodany obiekt (wymagana) - jeżeli null to zostanie zainicjalizowany pustą tablicą JSON
    /// onlySelected -  true/false - czy tylko pozycje zaznaczone
    ///  - zaznaczenie przesyłane jest za pomocą obiektu "selected" -> 1
    /// {
    ///     zaznaczenie pozycji w liście oraz na mapie
    ///     "selected": 1,
    /// }
    /// </summary>
    public static void AddToJsonArray(this MapItem item, ref dynamic itemJsonArray, bool onlySelected = false, string idAttrName = "id") {
      if (item == null || item.Layer == null) {
        return;
      }
      // A cluster passes this check even when it is not selected. Its children are then filtered
      // one by one below, so with onlySelected the array may be created and still get nothing
      // added.
      if (!onlySelected || CustomClusterItemFactory.IsSelectedMapItem(item) || item.ClusteredItems?.Count > 0) {
        if (itemJsonArray == null) {
          itemJsonArray = new JArray();
        }
        // For a cluster, only the child items are written and the cluster item itself is never
        // added.
        if (item.ClusteredItems?.Count > 0) {
          // Zespół pozycji jest tam gdzie na zoomie nie można rozdzielić pozycji na sąsiadujące
          foreach (MapItem i in item.ClusteredItems) {
            string id = GetAttrValue(i, idAttrName);
            // Children without an id value are skipped without any notice.
            if (!id.IsNullOrEmpty()) {
              dynamic jitem = new JObject();
              // The null check on Layer covers only the outer item, so a child's layer may be
              // written as null.
              jitem.layer = i.Layer?.Name;
              jitem.id = id;
              if (CustomClusterItemFactory.IsSelectedMapItem(i)) {
                jitem.selected = 1;
              }
              if (!onlySelected || CustomClusterItemFactory.IsSelectedMapItem(i)) {
                itemJsonArray.Add(jitem);
              }
            }
          }
        }
        else {
          string id = GetAttrValue(item, idAttrName);
          if (!id.IsNullOrEmpty()) {
            dynamic jitem = new JObject();
            jitem.layer = item.Layer?.Name;
            jitem.id = id;
            if (CustomClusterItemFactory.IsSelectedMapItem(item)) {
              jitem.selected = 1;
            }
            if (!onlySelected || CustomClusterItemFactory.IsSelectedMapItem(item)) {
              itemJsonArray.Add(jitem);
            }
          }
        }
      }
    }
    #endregion MapItem

  }
}
