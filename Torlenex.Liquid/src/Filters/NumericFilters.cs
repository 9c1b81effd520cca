/*
 * Converts text to decimals and formats numbers as template filters. Every FormatNumber overload
 * gets its format string and culture from two private helpers. In each helper an explicit argument
 * wins, then a default stored in the render context through SetDefaultTag, and finally "N2" and
 * the current thread culture. The obsolete Nummer overloads forward unchanged to FormatNumber. The
 * string overload first parses to double and returns an empty string when parsing fails.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Threading;
using DotLiquid;
using Torlenex.Liquid.Tags;

namespace Torlenex.Liquid.Filters
{
    public static class NumericFilters
    {
        #region Als Zahl

        /// <summary>
        /// decimal.TryParse without a culture uses the current culture and number style, so '5,5'
        /// gives 5.5 only where the comma is the decimal separator. Under en-US the comma is read
        /// as a group separator and the result is 55. Unparsable, null or empty input returns 0
        /// instead of throwing.
        /// </summary>
        [Description("Wandelt den Eingabetext in eine Zahl um")]
        [PredefinedFilter(Description = "Wandelt den Eingabetext in eine Zahl um", InputExample = "'5,5'", Name = "Als Zahl")]
        [DisplayName("Als Zahl")]
        public static decimal ToDouble(Context context, string cValue)
        {
            decimal result;
            if (decimal.TryParse(cValue, out result))
                return result;
            return 0.0m;
        }

        #endregion Als Zahl


        #region Nummer
        /// <summary>
        /// An empty format string counts as not given, so the filter's default "" falls through to
        /// the NummerFormat default in the context. When that is also unset the result is "N2",
        /// which means group separators and two decimals.
        /// </summary>
        private static string GetNumberFormat(Context context, string cFormatString)
        {
            if (!string.IsNullOrEmpty(cFormatString)) return cFormatString;
            return SetDefaultTag.Get(SetDefaultTag.Names.NummerFormat, context) ?? "N2";
        }

        /// <summary>
        /// Same precedence for the culture: the argument, then the NummerLocale default from the
        /// context, then the thread's current culture. CultureInfo.GetCultureInfo throws
        /// CultureNotFoundException for an unknown name, and that exception leaves the filter.
        /// </summary>
        private static CultureInfo GetCultureInfo(Context context, string cCultureName)
        {
            // The ?? string.Empty turns a missing context default into an empty name, so the
            // single check below covers both absent cases.
            string name = !string.IsNullOrEmpty(cCultureName) ? cCultureName : SetDefaultTag.Get(SetDefaultTag.Names.NummerLocale, context) ?? string.Empty;
            if (!string.IsNullOrEmpty(name)) return CultureInfo.GetCultureInfo(name);

            // The fallback is tied to the rendering thread, so the same template can format
            // differently on threads with different cultures.
            return Thread.CurrentThread.CurrentCulture;
        }


        #region Deprecated
        /// <summary>
        /// These are obsolete aliases under the old filter name. Each forwards its arguments
        /// unchanged to the matching FormatNumber overload, so both names produce identical output.
        /// </summary>
        [Obsolete]
        public static string Nummer(Context context, decimal fValue, string cFormatString = "", string cCultureName = "")
        {
            return FormatNumber(context, fValue, cFormatString, cCultureName);
        }

        [Obsolete]
        public static string Nummer(Context context, double fValue, string cFormatString = "", string cCultureName = "")
        {
            return FormatNumber(context, fValue, cFormatString, cCultureName);
        }

        [Obsolete]
        public static string Nummer(Context context, int fValue, string cFormatString = "", string cCultureName = "")
        {
            return FormatNumber(context, fValue, cFormatString, cCultureName);
        }

        [Obsolete]
        public static string Nummer(Context context, float fValue, string cFormatString = "", string cCultureName = "")
        {
            return FormatNumber(context, fValue, cFormatString, cCultureName);
        }

        [Obsolete]
        public static string Nummer(Context context, string fValue, string cFormatString = "", string cCultureName = "")
        {
            return FormatNumber(context, fValue, cFormatString, cCultureName);
        }
        #endregion Deprecated


        #region FormatNumber

        /// <summary>
        /// Example: 1234.5m with 'N2', 'de-DE' gives "1.234,50", and with 'N2', 'en-US' it gives
        /// "1,234.50".
        /// </summary>
        [Description("Formatiert eine Zahl entsprechend der Formatzeichenfolge und dem Land")]
        [PredefinedFilter(Code = "'N2', 'en-US'", Description = "Formatiert eine Zahl amerikanisch mit zwei Nachkommastellen", Name = "Zahl amerikanisch, zweistellig")]
        [PredefinedFilter(Code = "'N2', 'de-DE'", Description = "Formatiert eine Zahl deutsch mit zwei Nachkommastellen", Name = "Zahl deutsch, zweistellig")]
        [DisplayName("Nummer")]
        public static string FormatNumber(Context context, decimal fValue, string cFormatString = "", string cCultureName = "")
        {
            return fValue.ToString(GetNumberFormat(context, cFormatString), GetCultureInfo(context, cCultureName));
        }

        [Description("Formatiert eine Zahl entsprechend der Formatzeichenfolge und dem Land")]
        [PredefinedFilter(Code = "'N2', 'en-US'", Description = "Formatiert eine Zahl amerikanisch mit zwei Nachkommastellen", Name = "Zahl amerikanisch, zweistellig")]
        [PredefinedFilter(Code = "'N2', 'de-DE'", Description = "Formatiert eine Zahl deutsch mit zwei Nachkommastellen", Name = "Zahl deutsch, zweistellig")]
        [DisplayName("Nummer")]
        public static string FormatNumber(Context context, double fValue, string cFormatString = "", string cCultureName = "")
        {
            return fValue.ToString(GetNumberFormat(context, cFormatString), GetCultureInfo(context, cCultureName));
        }

        [Description("Formatiert eine Zahl entsprechend der Formatzeichenfolge und dem Land")]
        [PredefinedFilter(Code = "'N2', 'en-US'", Description = "Formatiert eine Zahl amerikanisch mit zwei Nachkommastellen", Name = "Zahl amerikanisch, zweistellig")]
        [PredefinedFilter(Code = "'N2', 'de-DE'", Description = "Formatiert eine Zahl deutsch mit zwei Nachkommastellen", Name = "Zahl deutsch, zweistellig")]
        [DisplayName("Nummer")]
        public static string FormatNumber(Context context, int fValue, string cFormatString = "", string cCultureName = "")
        {
            // Standard format strings apply to int as well, so with 'N2' an integer gains two
            // decimals, e.g. 7 under en-US gives "7.00".
            return fValue.ToString(GetNumberFormat(context, cFormatString), GetCultureInfo(context, cCultureName));
        }

        [Description("Formatiert eine Zahl entsprechend der Formatzeichenfolge und dem Land")]
        [PredefinedFilter(Code = "'N2', 'en-US'", Description = "Formatiert eine Zahl amerikanisch mit zwei Nachkommastellen", Name = "Zahl amerikanisch, zweistellig")]
        [PredefinedFilter(Code = "'N2', 'de-DE'", Description = "Formatiert eine Zahl deutsch mit zwei Nachkommastellen", Name = "Zahl deutsch, zweistellig")]
        [DisplayName("Nummer")]
        public static string FormatNumber(Context context, float fValue, string cFormatString = "", string cCultureName = "")
        {
            return fValue.ToString(GetNumberFormat(context, cFormatString), GetCultureInfo(context, cCultureName));
        }

        [Description("Formatiert eine Zahl entsprechend der Formatzeichenfolge und dem Land")]
        [PredefinedFilter(Code = "'N2', 'en-US'", Description = "Formatiert eine Zahl amerikanisch mit zwei Nachkommastellen", Name = "Zahl amerikanisch, zweistellig")]
        [PredefinedFilter(Code = "'N2', 'de-DE'", Description = "Formatiert eine Zahl deutsch mit zwei Nachkommastellen", Name = "Zahl deutsch, zweistellig")]
        [DisplayName("Nummer")]
        public static string FormatNumber(Context context, string fValue, string cFormatString = "", string cCultureName = "")
        {
            // Parsing uses the current thread culture, not cCultureName, so the input text must
            // follow the thread's number conventions. Null or unparsable text returns an empty
            // string.
            double d;
            if (double.TryParse(fValue, out d))
            {
                // Delegates to the double overload, so the value passes through double precision
                // before it is formatted.
                return FormatNumber(context, d, cFormatString, cCultureName);
            }
            return string.Empty;
        }
        #endregion FormatNumber

        #endregion Nummer

    }
}
