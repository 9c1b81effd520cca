/*
 * Provides Liquid filters that format dates and shift them by years, months and days. Each filter
 * comes in a plain DateTime overload and a nullable DateTime? overload. Formatting goes through
 * GetFormat and GetCulture, which read defaults with SetDefaultTag.Get from the render context
 * whenever a template passes no format or culture. The nullable overloads return an empty string
 * or null for a missing date, so a chain of filters on an absent value renders nothing. The
 * Obsolete German-named methods forward their arguments unchanged to the English filters.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Threading;
using DotLiquid;
using Torlenex.Liquid.Tags;

namespace Torlenex.Liquid.Filters
{
    /// <summary>
    /// All members are static and the class keeps no state, so each result depends only on the
    /// arguments and on what the context returns for the defaults.
    /// </summary>
    class DateTimeFilters
    {
        /// <summary>
        /// An explicit format wins. Otherwise the setdefault DatumFormat value is used. An empty
        /// format makes ToString use the culture's general pattern.
        /// </summary>
        private static string GetFormat(Context context, string cFormatString)
        {
            var dateFormat = string.Empty;
            if (!string.IsNullOrEmpty(cFormatString))
                dateFormat = cFormatString;
            else
            {
                // A null from the lookup becomes an empty string, so the caller never receives
                // null. An explicit format such as 'yyyy-MM-dd' skips the lookup entirely.
                dateFormat = SetDefaultTag.Get(SetDefaultTag.Names.DatumFormat, context) ?? string.Empty;
            }
            return dateFormat;
        }

        /// <summary>
        /// An explicit culture wins, then the setdefault DatumLocale value, then de-DE.
        /// </summary>
        private static CultureInfo GetCulture(Context context, string cCultureName)
        {
            var culture = string.Empty;
            if (!string.IsNullOrEmpty(cCultureName))
                culture = cCultureName;
            else
            {
                // de-DE applies only when the lookup returns null. A stored empty string stays
                // empty and falls through to the thread culture below.
                culture = (SetDefaultTag.Get(SetDefaultTag.Names.DatumLocale, context) ?? "de-DE");
            }
            // CultureInfo.GetCultureInfo throws CultureNotFoundException for a name it does not
            // know, and nothing in this class catches it.
            if (!string.IsNullOrEmpty(culture))
                return CultureInfo.GetCultureInfo(culture);
            // Reached only when the default lookup yields an empty string, because an explicit
            // culture and a null lookup both leave a non-empty name.
            return Thread.CurrentThread.CurrentCulture;
        }

        /// <summary>
        /// Output is identical to FormatDate for the same arguments, because the values pass
        /// straight through.
        /// </summary>
        [Obsolete]
        public static string Datum(Context context, DateTime dValue, string cFormat = "", string cLocale = "")
        {
            return FormatDate(context, dValue, cFormat, cLocale);
        }

        [Obsolete]
        public static string Datum(Context context, DateTime? dValue, string cFormat = "", string cLocale = "")
        {
            return FormatDate(context, dValue, cFormat, cLocale);
        }

        [DisplayName("Formatiere Datum")]
        [Description("Formatiert die Datumsangabe")]
        [PredefinedFilter(Name = "Datum formatieren",
            Code = "'yyyy-MM-dd', 'de-DE'", Description = "Formatiert das Datum gemäß ISO-Norm 8601")]
        [PredefinedFilter(Name = "Datum formatieren",
            Code = "'dddd dd MMMM', 'en-US'",Description = "Formatiert das Datum in eine englische ausgeschriebene Version")]
        public static string FormatDate(Context context, DateTime dValue, string cFormat = "", string cLocale = "")
        {
            // Format and culture are resolved again on every call, so a changed default in the
            // context affects the next call. Example: 'dddd dd MMMM' with 'en-US' gives the
            // English weekday name, a two-digit day and the full month name.
            return dValue.ToString(GetFormat(context, cFormat), GetCulture(context, cLocale));
        }

        [DisplayName("Formatiere Datum")]
        [Description("Formatiert die Datumsangabe")]
        [PredefinedFilter(Name = "Datum formatieren",
            Code = "'yyyy-MM-dd', 'de-DE'", Description = "Formatiert das Datum gemäß ISO-Norm 8601")]
        [PredefinedFilter(Name = "Datum formatieren",
            Code = "'dddd dd MMMM', 'en-US'", Description = "Formatiert das Datum in eine englische ausgeschriebene Version")]
        public static string FormatDate(Context context, DateTime? dValue, string cFormat = "", string cLocale = "")
        {
            // A null date renders as an empty string instead of failing.
            if (dValue.HasValue)
                return dValue.Value.ToString(GetFormat(context, cFormat), GetCulture(context, cLocale));
            return string.Empty;
        }

        /// <summary>
        /// Forwards to AddTime with the same argument string, so '0003-02-01' behaves identically
        /// here.
        /// </summary>
        [Obsolete]
        public static DateTime AddiereZeit(DateTime dValue, string cValue = "")
        {
            return AddTime(dValue, cValue);
        }

        [Obsolete]
        public static DateTime? AddiereZeit(DateTime? dValue, string cValue = "")
        {
            return AddTime(dValue, cValue);
        }

        /// <summary>
        /// The argument is read as years-months-days. For example, '0003-02-01' adds 3 years, then
        /// 2 months, then 1 day. Years go first, so month-end clamping happens on the shifted year.
        /// </summary>
        [DisplayName("Addiere Zeit")]
        [Description("Addiert auf das Datum die angegebene Zahl Tage, Monate und/oder Jahre")]
        [PredefinedFilter(Name = "Zeit addieren",
            Code = "'0003-02-01'", Description = "Addiert auf das Datum die angegebene Zahl Tage, Monate und/oder Jahre")]
        public static DateTime AddTime(DateTime dValue, string cValue = "")
        {
            // Missing or non-numeric parts are skipped. For example, '1' adds only one year, and
            // '-2' adds only 2 months because the first part is empty.
            var parts = cValue.Split('-');
            int value;
            // parts[0] always exists, because Split returns at least one element even for an empty
            // string. An empty cValue therefore parses nothing and returns the date unchanged.
            if (int.TryParse(parts[0], out value))
            {
                dValue = dValue.AddYears(value);
            }

            // The Length checks allow shorter forms. '1-6' has two parts and adds 1 year and 6
            // months, with no day step.
            if (parts.Length > 1 && int.TryParse(parts[1], out value))
            {
                // AddMonths clamps to the last valid day, so a day 31 moved into a 30-day month
                // lands on day 30 before the day part is added.
                dValue = dValue.AddMonths(value);
            }
            // Only the first three parts are read, so in '1-2-3-4' the trailing 4 is ignored.
            if (parts.Length > 2 && int.TryParse(parts[2], out value))
            {
                dValue = dValue.AddDays(value);
            } 
            return dValue;
        }

        [DisplayName("Addiere Zeit")]
        [Description("Addiert auf das Datum die angegebene Zahl Tage, Monate und/oder Jahre")]
        [PredefinedFilter(Name = "Zeit addieren",
            Code = "'0003-02-01'", Description = "Addiert auf das Datum die angegebene Zahl Tage, Monate und/oder Jahre")]
        public static DateTime? AddTime(DateTime? dValue, string cValue = "")
        {
            // A null date passes through as null, so chained filters keep rendering nothing.
            if (!dValue.HasValue) return null;
            // This parsing repeats the non-nullable AddTime step for step, so a change to the
            // argument format must be made in both bodies.
            var parts = cValue.Split('-');
            int value;
            if (int.TryParse(parts[0], out value))
            {
                // dValue stays a DateTime? and each step reads .Value, which cannot be null here
                // because the null case has already returned.
                dValue = dValue.Value.AddYears(value);
            }

            if (parts.Length > 1 && int.TryParse(parts[1], out value))
            {
                dValue = dValue.Value.AddMonths(value);
            }
            if (parts.Length > 2 && int.TryParse(parts[2], out value))
            {
                dValue = dValue.Value.AddDays(value);
            }
            return dValue;
        }

        /// <summary>
        /// days is a double, so fractions add hours. For example, 0.5 adds 12 hours.
        /// </summary>
        [DisplayName("Addiere Tage")]
        [Description("Addiert auf das Datum die angegebene Zahl an Tagen")]
        [PredefinedFilter(Name = "Tage addieren",
            Code = "10", Description = "Addiert auf das Datum die angegebene Zahl an Tagen")]
        public static DateTime? AddDays(DateTime? dValue, double days)
        {
            if (!dValue.HasValue) return null;
            // DateTime.AddDays throws ArgumentOutOfRangeException when the result falls outside
            // the DateTime range.
            return dValue.Value.AddDays(days);
        }

        [DisplayName("Addiere Tage")]
        [Description("Addiert auf das Datum die angegebene Zahl an Tagen")]
        [PredefinedFilter(Name = "Tage addieren",
            Code = "10", Description = "Addiert auf das Datum die angegebene Zahl an Tagen")]
        public static DateTime AddDays(DateTime dValue, double days)
        {
            // Negative values move the date backwards. For example, -1.5 goes back one day and 12
            // hours.
            return dValue.AddDays(days);
        }

        [DisplayName("Addiere Monate")]
        [Description("Addiert auf das Datum die angegebene Zahl an Monaten")]
        [PredefinedFilter(Name = "Monate addieren",
            Code = "3", Description = "Addiert auf das Datum die angegebene Zahl an Monaten")]
        public static DateTime? AddMonths(DateTime? dValue, int months)
        {
            if (!dValue.HasValue) return null;
            // Month arithmetic clamps the day, so day 31 plus 1 month ends on the last day of the
            // following month when that month is shorter.
            return dValue.Value.AddMonths(months);
        }
        [DisplayName("Addiere Monate")]
        [Description("Addiert auf das Datum die angegebene Zahl an Monaten")]
        [PredefinedFilter(Name = "Monate addieren",
            Code = "3", Description = "Addiert auf das Datum die angegebene Zahl an Monaten")]
        public static DateTime AddMonths(DateTime dValue, int months)
        {
            // Only whole months are accepted, unlike AddDays, which takes a fraction.
            return dValue.AddMonths(months);
        }

        [DisplayName("Addiere Jahre")]
        [Description("Addiert auf das Datum die angegebene Zahl an Jahren")]
        [PredefinedFilter(Name = "Jahre addieren",
            Code = "5", Description = "Addiert auf das Datum die angegebene Zahl an Jahren")]
        public static DateTime? AddYears(DateTime? dValue, int years)
        {
            if (!dValue.HasValue) return null;
            // AddYears moves 29 February to 28 February when the target year is not a leap year.
            return dValue.Value.AddYears(years);
        }

        [DisplayName("Addiere Jahre")]
        [Description("Addiert auf das Datum die angegebene Zahl an Jahren")]
        [PredefinedFilter(Name = "Jahre addieren",
            Code = "5",Description = "Addiert auf das Datum die angegebene Zahl an Jahren")]
        public static DateTime AddYears(DateTime dValue, int years)
        {
            // Negative years move the date backwards. Shifting a date by 5 and then by -5 years
            // gives the same date back, except for 29 February.
            return dValue.AddYears(years);
        }
    }
}
