/*
 * Formats one template value as a CSV field, using settings that setcsv tags store in the render
 * context; Csv forwards to the same method. The steps run in a fixed order: strip invalid
 * characters, truncate, escape quotes, then either quote the value or strip separators, and
 * finally append the separator.
 */
using System;
using System.ComponentModel;
using System.Text.RegularExpressions;
using DotLiquid;
using Torlenex.Liquid.Tags;

namespace Torlenex.Liquid.Filters
{
    class CsvFilters
    {
        [Description("Eingabetext für CSV Export formatieren")]
        [DisplayName("Formatieren für CSV")]
        [PredefinedFilter(Name = "Eingabestring formatieren",
            InputExample = "'Beispiel; # \"mit\" Seperator'",
            Code = "30, true",
            Description = @"Durch den setcsv Tag werden die Parameter für das formatieren des Eingabestrings definiert
{% raw %}
<br/>
{% setcsv QuoteChar = '""' -%}  - Quoted das CSV-Feld mit doppelten Anführungszeichen<br/>
{% setcsv EscapeChar = '\' -%}  - Mit dem Escapezeichen wird kenntlich gemacht, dass das nachfolgende Quote-Zeichen anders als normal interpretiert werden soll<br/>
{% setcsv SeparatorChar = ';' -%}  - Semikolon als Trennzeichen verwenden<br/>
{% setcsv InvalidCharsRegEx = '#|;' -%}  - Die Zeichen # und ; werden aus dem Feld entfernt<br/>
{% endraw %}
{% setcsv QuoteChar = '""' -%}
{% setcsv EscapeChar = '\' -%}
{% setcsv SeparatorChar = ';' -%}
{% setcsv InvalidCharsRegEx = '#|;' -%}")]
        public static string PrepareForCsv(Context context, string cValue, int maxLength = 0,
            bool includeSeparator = true)
        {
            var invalidCharsRegEx = SetCsvTag.Get(SetCsvTag.Names.InvalidCharsRegEx, context);
            if (!string.IsNullOrWhiteSpace(invalidCharsRegEx))
            {
                cValue = Regex.Replace(cValue, invalidCharsRegEx, string.Empty);
            }

            // Separator and escape fall back to ; and \ when unset, but quoting stays off when no
            // quote character is set.
            var separatorChar = SetCsvTag.Get(SetCsvTag.Names.SeparatorChar, context) ?? ";";
            var escapeChar = SetCsvTag.Get(SetCsvTag.Names.EscapeChar, context) ?? "\\";
            var quoteChar = SetCsvTag.Get(SetCsvTag.Names.QuoteChar, context);

            // Truncation follows the regex removal but precedes escaping and quoting, so the
            // returned text can be longer than maxLength; zero or less means no limit.
            if (maxLength > 0 && cValue.Length > maxLength)
            {
                cValue = cValue.Substring(0, maxLength);
            }
            // Example: a"b;c with quote ", escape \ and separator ; becomes "a\"b;c"; with the
            // trailing separator. Without a quote character, escaping is skipped and the separator
            // is removed instead, giving a"bc;.
            if (!string.IsNullOrWhiteSpace(escapeChar) && !string.IsNullOrWhiteSpace(quoteChar))
            {
                cValue = cValue.Replace(quoteChar, escapeChar + quoteChar);
            }

            //Wert in Quotes setzen, sofern gewünscht
            cValue = !string.IsNullOrWhiteSpace(quoteChar) ? quoteChar + cValue + quoteChar : cValue.Replace(separatorChar, "");
            if (includeSeparator)
            {
                cValue = cValue + separatorChar;
            }

            return cValue;
        }

        /// <summary>
        /// Older filter name; it returns exactly what PrepareForCsv returns for the same arguments.
        /// </summary>
        [Obsolete]
        public static string Csv(Context context, string cValue, int maxLength = 0, bool includeSeparator = true)
        {
            return PrepareForCsv(context, cValue, maxLength, includeSeparator);
        }
    }
}
