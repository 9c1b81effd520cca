/*
 * Text filters for templates: splitting street addresses into street name and house number,
 * removing area codes from phone numbers, quoting, escaping for XML and HTML, padding, regex
 * matching, file name cleanup and a family of IsFilled checks. The address filters have a simple
 * mode that cuts at the first digit. They also have an order-aware mode that matches a German
 * address pattern with named groups. Quote reads its default quote character from the template
 * context through SetDefaultTag. IsFilled(object) unwraps drops and routes each runtime type to
 * the typed overload.
 */
using System;
using System.ComponentModel;
using System.Security;
using System.Text.RegularExpressions;
using System.Web;
using DotLiquid;
using Torlenex.Liquid.Tags;

namespace Torlenex.Liquid.Filters
{
    public class TextFilters
    {
        #region TextFilters
        /// <summary>
        /// IndexOfAny uses these digits in the simple address split, and the first digit found
        /// marks where the house number begins.
        /// </summary>
        static readonly char[] numeric = "0123456789".ToCharArray();

        /// <summary>
        /// The patterns are tried in order, and each captures the area code in group 1 and the
        /// local number in group 2. They cover '(0123) 456', area code and number joined by a
        /// separator such as space, hyphen or slash, and a '+' country code followed by an area
        /// code and the number.
        /// </summary>
        static readonly string[] area_codes_regex =
        {
            "^\\(([\\d]+)\\) *([\\d]+)$", "^([\\d]+)[ -/]+([\\d]+)$", "^(\\+[\\d]+ [\\d]+) ([\\d]+)$"
        };
        #endregion TextFilters
        #region Street
        /// <summary>
        /// Simple mode: keeps everything from the first digit on, trimmed, e.g. 'Musterweg 12a'
        /// gives '12a'. Text without any digit yields an empty string, and null or whitespace input
        /// is returned unchanged.
        /// </summary>
        [Description("Liefert nur die Hausnummer von einer Zeichenfolge.")]
        [DisplayName("Entferne Straße")]
        [PredefinedFilter(InputExample = "'Musterweg 12'")]
        [PredefinedFilter(Name = "Live")]
        public static string DeleteStreet(string cValue)
        {
            if (string.IsNullOrWhiteSpace(cValue))
                return cValue;

            int index = cValue.IndexOfAny(numeric);

            if (index >= 0)
                return cValue.Substring(index).Trim();
            return string.Empty;
        }




        [Description("Entfernt die Vorwahl aus einer Zeichenfolge.")]
        [PredefinedFilter(InputExample = "'01234 5678901'")]
        [DisplayName("Entferne Vorwahl")]
        [PredefinedFilter(Name = "Live")]
        public static string DeleteAreaCode(string cValue)
        {

            // Example: '01234 5678901' fails the first pattern and matches the second, so only
            // '5678901' is returned. The first matching pattern wins.
            if (string.IsNullOrWhiteSpace(cValue))
                return cValue;

            cValue = cValue.Trim();

            foreach (string pattern in area_codes_regex)
            {
                MatchCollection matchCollection = Regex.Matches(cValue, pattern);
                if (matchCollection.Count > 0)
                    return CleanPhoneNumber(matchCollection[0].Groups[2].Value);
            }

            // When no pattern fits, as with an unbroken '012345678', only the digits are kept and
            // the first four are dropped as a fixed-length area code, giving '45678'. Four digits
            // or fewer are returned whole.
            cValue = CleanPhoneNumber(cValue);

            int length = cValue.Length;
            if (length > 4)
                return cValue.Substring(4, length - 4);
            return cValue;

        }

        /// <summary>
        /// '+' is replaced by '00' first, and then every non-digit is removed, e.g. '+49 (0) 12'
        /// gives '0049012'.
        /// </summary>
        private static string CleanPhoneNumber(string phoneNumber)
        {
            return Regex.Replace(phoneNumber.Replace("+", "00"), "[^\\d]", "");
        }

        #endregion Street
        #region Quote


        [Description("Quotiert eine Zeichenfolge.")]
        [PredefinedFilter(Code = "'\"'", Description = "Quoted die Zeichenfolge mit doppelten Anführungszeichen", Name = "In doppelten Anführungszeichen")]
        [PredefinedFilter(Code = "\"'\"", Description = "Quoted die Zeichenfolge mit einfachen Anführungszeichen", Name = "In einfachen Anführungszeichen")]
        [DisplayName("Quotieren")]
        [PredefinedFilter(Code = "'\"'", Name = "Live")]
        public static string Quote(Context context, string cValue, string cQuoteCharacter = "")
        {
            // The quote character is the argument, else the QuoteChar default from the context,
            // else a double quote. Each occurrence of it inside the value gets a backslash, e.g.
            // a"b becomes "a\"b". A null value yields just the two quote characters.
            string quote = !string.IsNullOrEmpty(cQuoteCharacter) ? cQuoteCharacter : SetDefaultTag.Get(SetDefaultTag.Names.QuoteChar, context) ?? "\"";
            if (!string.IsNullOrEmpty(quote))
            {
                return quote + cValue?.Replace(quote, @"\" + quote) + quote;
            }
            // Reached only when the context default is an empty string, and then the value is
            // returned without quotes.
            return cValue;
        }

        #endregion Quote

        #region DeleteHousenumber

        [Description("Entfernt die Hausnummer von einer Zeichenfolge und gibt nur den Straßennamen zurück.")]
        [PredefinedFilter(Code = "false", Description = "Die Hausnummer steht, wie bei deutschen Straßen am Ende", InputExample = "'Musterweg 12'", Name = "Hausnummer steht am Ende")]
        [PredefinedFilter(Code = "true", Description = "Bei z.B. französischen Straßen steht die Hausnummer vorne", InputExample = "'8 Rue de France'", Name = "Auf Reihenfolge Achten")]
        [PredefinedFilter(Code = "true", Name = "Live")]
        [DisplayName("Entfernt Hausnummer")]
        public static string DeleteHousenumber(string cValue, bool aufReihenfolgeAchten = false, string iso = "DE")
        {
            // With aufReihenfolgeAchten false, the call falls back to the overload that cuts at
            // the first digit.
            if (!aufReihenfolgeAchten)
            {
                return DeleteHousenumber(cValue);
            }

            // For any iso other than DE the pattern is empty. An empty pattern matches with every
            // named group unsuccessful, so each value is empty and the input comes back unchanged.
            var match = Regex.Match(cValue, GetStreetRegex(iso));
            if (match.Success)
            {
                var A_Street_name = match.Groups["A_Street_name"];
                var B_Street_name = match.Groups["B_Street_name"];
                var Berlin_Street_name = match.Groups["Berlin_Street_name"];
                // An unmatched group has an empty Value, so each blank check passes control to the
                // next group. B (street name first, 'Musterweg 12') is checked first, then A
                // (number first, '8 Rue de France'), then the Berlin form.
                if (B_Street_name != null)
                {
                    var value = B_Street_name.Value;
                    if (!string.IsNullOrEmpty(value.Trim())) return value;
                }
                if (A_Street_name != null)
                {
                    var value = A_Street_name.Value;
                    if (!string.IsNullOrEmpty(value.Trim())) return value;
                }
                if (Berlin_Street_name != null)
                {
                    var value = Berlin_Street_name.Value;
                    if (!string.IsNullOrEmpty(value.Trim())) return value;
                }
            }

            // Returned when nothing matched or every street name group was blank.
            return cValue;
        }

        [Description("Entfernt die Hausnummer von einer Zeichenfolge und gibt nur den Straßennamen zurück.")]
        [PredefinedFilter(InputExample = "'Musterweg 12'", Name = "")]
        [DisplayName("Entfernt Hausnummer")]
        [PredefinedFilter(Name = "Live")]
        public static string DeleteHousenumber(string cValue)
        {
            // Keeps the trimmed text before the first digit: 'Musterweg 12' gives 'Musterweg', but
            // '8 Rue de France' gives an empty string because the digit sits at index 0. Text
            // without digits comes back unchanged.
            if (string.IsNullOrWhiteSpace(cValue))
                return cValue;

            int index = cValue.IndexOfAny(numeric);

            if (index >= 0)
                return cValue.Substring(0, index).Trim();
            return cValue;
        }


        [Description("Liefert nur die Hausnummer von einer Zeichenfolge.")]
        [PredefinedFilter(Code = "false", Description = "Die Hausnummer steht, wie bei deutschen Straßen am Ende", InputExample = "'Musterweg 12'", Name = "Hausnummer steht am Ende")]
        [PredefinedFilter(Code = "true", Description = "Bei z.B. französischen Straßen steht die Hausnummer vorne", InputExample = "'8 Rue de France'", Name = "Auf Reihenfolge Achten")]
        [DisplayName("Entferne Straße")]
        [PredefinedFilter(Code = "true", Name = "Live")]
        public static string DeleteStreet(string cValue, bool aufReihenfolgeAchten, string iso = "DE")
        {
            if (!aufReihenfolgeAchten)
            {
                return DeleteStreet(cValue);
            }

            // Same group precedence as the street name variant. '8 Rue de France' matches
            // alternative A, so '8' is returned, and no match returns an empty string.
            var match = Regex.Match(cValue, GetStreetRegex(iso));
            if (match.Success)
            {
                var A_House_number = match.Groups["A_House_number"];
                var B_House_number = match.Groups["B_House_number"];
                var Berlin_House_number = match.Groups["Berlin_House_number"];
                if (B_House_number != null)
                {
                    var value = B_House_number.Value;
                    if (!string.IsNullOrEmpty(value.Trim())) return value;
                }
                if (A_House_number != null)
                {
                    var value = A_House_number.Value;
                    if (!string.IsNullOrEmpty(value.Trim())) return value;
                }

                if (Berlin_House_number != null)
                {
                    var value = Berlin_House_number.Value;
                    if (!string.IsNullOrEmpty(value.Trim())) return value;
                }
            }

            return string.Empty;
        }

        /// <summary>
        /// Only DE has a pattern, made of three alternatives in this order. A puts the house number
        /// first, with an optional 'No.' and address additions. The Berlin form covers street names
        /// built from Str, Straße or Privatstraße plus a number. B puts the street name first, and
        /// its number may carry letter suffixes, ranges or Roman numerals.
        /// </summary>
        private static string GetStreetRegex(string iso)
        {
            var upper = iso.ToUpper();
            if (upper == "DE")
            {
                return @"\A\s*(?:(?:(?<A_Addition_to_address_1>.*?),\s*)?(?:No\.\s*)?(?<A_House_number>\d+[a-zA-Z]?(?:\s*[-\/\.]\s*\d+[a-zA-Z]?)*)\s*,?\s*(?<A_Street_name>(?:[a-zA-Z]\s*|\d\w{2,}\s\w)\S[^,#]*?(?<!\s))\s*(?:(?:[,\/]|(?=\#))\s*(?!\s*No\.)(?<A_Addition_to_address_2>(?!\s).*?))?|(?<Berlin_Street_name>(Str|Str\.|Straße|Strasse|Privatstr\.|Privatstr|Privatstrasse|Privatstraße)+\s*\d{1,3})\s*\.?(?<Berlin_House_number>\d+\s*-?[a-zA-Z]?(?:\s*[-\/\.]?\s*\d+(?:\s*[\-a-zA-Z])?)*|[IVXLCDM]+(?!.*\b\d+\b))|(?:(?<B_Addition_to_address_1>.*?),\s*(?=.*[,\/]))?(?!\s*No\.)(?<B_Street_name>\S\s*\S(?:[^,#](?!\b\d+\s))*?(?<!\s))\s*[\/,]?\s*(?:\sNo\.)?\s*\.?(?<B_House_number>\d+\s*-?[a-zA-Z]?(?:\s*[-\/\.]?\s*\d+(?:\s*[\-a-zA-Z])?)*|[IVXLCDM]+(?!.*\b\d+\b))(?<!\s)\s*(?:(?:[,\/]|(?=\#)|\s)\s*(?!\s*No\.)\s*(?<B_Addition_to_address_2>(?!\s).*?))?)\s*\Z";
            }
            return "";
        }
        #endregion DeleteHousenumber
        #region DeleteNonDigits / DeleteDigits

        [Description("Entfernt alle Zahlen aus einer Zeichenfolge.")]
        [DisplayName("Entferne Zahlen")]
        [PredefinedFilter(Name = "Live")]
        public static string DeleteDigits(string cValue)
        {
            // A null input stays null. In .NET, \d also matches non-ASCII Unicode decimal digits,
            // not only 0-9.
            return cValue == null ? null : Regex.Replace(cValue, @"\d", "");
        }

        [Description("Entfernt alle Zeichen aus einer Zeichenfolge, welche keine Zahlen sind.")]
        [PredefinedFilter(Name = "Live")]
        [DisplayName("Extrahiere Zahlen")]
        public static string DeleteNonDigits(string cValue)
        {
            // Removes spaces and punctuation as well, e.g. 'Tel. 0123-45' gives '012345'.
            return cValue == null ? null : Regex.Replace(cValue, @"\D", "");
        }

        #endregion DeleteNonDigits / DeleteDigits
        #region XmlEscape

        [Description("Entfernt Sonderzeichen für die Verwendung in XML.")]
        [DisplayName("Formatiere für XML")]
        [PredefinedFilter(Name = "Live")]
        public static string XmlEscape(object item)
        {
            // SecurityElement.Escape replaces <, >, &, " and ' with XML entities, and a null item
            // yields an empty string.
            return item == null ? string.Empty : SecurityElement.Escape(item.ToString() ?? string.Empty) ?? string.Empty;
        }

        #endregion XmlEscape

        #region StringFunctions

        /// <summary>
        /// The steps run in order. Newlines are normalized first, then HTML-encoded, so the
        /// &lt;br/&gt; and &amp;nbsp; added afterwards are not encoded again. Spaces become
        /// &amp;nbsp; so runs of them survive HTML whitespace collapsing. Each Environment.NewLine
        /// keeps its line break and gets a &lt;br/&gt; in front.
        /// </summary>
        public static string AsHtml(string cValue)
        {
            if (string.IsNullOrEmpty(cValue)) return string.Empty;
            cValue = LiquidService.NormalizeNewLines(cValue);
            cValue = HttpUtility.HtmlEncode(cValue);
            cValue = cValue.Replace(" ", "&nbsp;");
            cValue = cValue.Replace(Environment.NewLine, "<br/>" + Environment.NewLine);

            return cValue;
        }

        [Description("Fügt vor dem Eingabetext soviele Leerzeichen an, bis die angegebene Länge erreicht ist.")]
        [PredefinedFilter(Code = "50", Name = "Live")]
        [DisplayName("Rechts ausrichten")]
        public static string AlignRight(string value, int width)
        {
            // Builds a composite format such as '{0,5}' and applies it, and positive alignment
            // pads on the left, e.g. 'ab' with width 5 gives '   ab'. Longer values are not cut.
            return string.Format(string.Format(@"{{0,{0}}}", width), value);
        }

        [Description("Fügt nach dem Eingabetext soviele Leerzeichen an, bis die angegebene Länge erreicht ist.")]
        [DisplayName("Links ausrichten")]
        [PredefinedFilter(Code = "50", Name = "Live")]
        public static string AlignLeft(string value, int width)
        {
            // The negated width gives a format such as '{0,-5}', which pads on the right: 'ab'
            // gives 'ab   '.
            return string.Format(string.Format(@"{{0,{0}}}", width * -1), value);
        }

        [PredefinedFilter(InputExample = "'12345'", Code = @"'^\d*$'", Description = "Prüft mit einem regulären Ausdruck, ob der Eingabetext '12345' nur aus Zahlen besteht.", Name = "Regulärer Ausdruck")]
        [PredefinedFilter(InputExample = "'FooBar'", Code = "'ba', true", Description = "Prüft, ob der Eingabetext 'FooBar' die Zeichenfolge 'ba' enthält, wobei die Groß- und Kleinschreibung ignoriert wird.", Name = "Auf Groß- und Kleinschreibung achten")]
        [PredefinedFilter(InputExample = "'FooBar'", Code = "'ba', false", Description = "Prüft, ob der Eingabetext 'FooBar' die Zeichenfolge 'ba' enthält, wobei die Groß- und Kleinschreibung beachtet wird.", Name = "Nicht auf Groß- und Kleinschreibung achten")]
        [DisplayName("Enthält")]
        [Description("Prüft, ob die eingegebene Zeichenfolge in dem Eingabetext vorhanden ist.")]
        public static bool Matches(string value, string pattern, bool ignoreCase = true)
        {
            // The pattern is a regular expression, not literal text, so 'ba' is found in 'FooBar'
            // only when ignoreCase is true. A null pattern returns false. A null value is tested
            // as an empty string, so '^\d*$' matches it.
            if (pattern == null)
                return false;
            var text = value;
            if (value == null)
                text = string.Empty;
            var options = RegexOptions.None;
            if (ignoreCase)
                options |= RegexOptions.IgnoreCase;

            return Regex.IsMatch(text, pattern, options);
        }


        [Description("Entfernt führende und nachfolgende Leerzeichen einer Zeichenfolge")]
        [DisplayName("Glätten")]
        [PredefinedFilter(Name = "Live")]
        public static string Trim(string value)
        {
            // A null value stays null instead of throwing.
            return value?.Trim();
        }

        [Description("Entfernt alle ungültigen Zeichen aus dem Dateinamen.")]
        [DisplayName("Als Dateiname")]
        [PredefinedFilter(Name = "Live")]
        [PredefinedFilter(InputExample = "Dat|ei\\name?\"<xy*>.txt", Name = "Sonderzeichen")]
        public static string PrepareFilename(string value, string replacement = "")
        {
            // Null value or replacement is turned into an empty string before PathHelper sees it.
            return PathHelper.StripInvalidFileNameChars(value ?? string.Empty, replacement ?? "");
        }

        #endregion StringFunctions
        #region IsFilled
        // DotLiquid calls the first overload whose parameter count fits, so this dispatcher
        // stands first and hands each value to the overload for its runtime type.
        public static bool IsFilled(object value)
        {
            // A drop is replaced by its liquid value first, so the value itself is tested, not the
            // wrapper.
            var liquidizable = value as ILiquidizable;
            if (liquidizable != null)
                value = liquidizable.ToLiquid();

            // Types are tested in this order: string, int, bool (returned as is), double, decimal,
            // DateTime, short, long, then lists through ListFilters.IsListFilled. Any other
            // non-null value counts as filled, so a float 0 is filled.
            if (value is string)
            {
                var cString = (string)value;
                // The typed local makes the compiler bind IsFilled(string) instead of calling this
                // overload again.
                return IsFilled(cString);
            }

            if (value is int)
            {
                var i = (int)value;
                return IsFilled(i);
            }

            if (value is bool)
            {
                return (bool)value;
            }

            if (value is double)
            {
                var d = (double)value;
                return IsFilled(d);
            }

            if (value is decimal)
            {
                var d = (decimal)value;
                return IsFilled(d);
            }

            if (value is DateTime)
            {
                var d = (DateTime)value;
                return IsFilled(d);
            }

            if (value is short)
            {
                var d = (short)value;
                return IsFilled(d);
            }

            if (value is long)
            {
                var d = (long)value;
                return IsFilled(d);
            }

            if (value is System.Collections.IList)
            {
                return ListFilters.IsListFilled(value as System.Collections.IList);
            }

            return value != null;
        }


        [Description("Prüft, ob die Zahl ungleich 0 ist.")]
        [DisplayName("Zahl ungleich 0")]
        [PredefinedFilter(Name = "Live")]
        public static bool IsFilled(int value)
        {
            return value != 0;
        }

        [Description("Prüft, ob die Zahl gesetzt ist.")]
        [DisplayName("Zahl gesetzt ist")]
        [PredefinedFilter(Name = "Live")]
        public static bool IsFilled(int? value)
        {
            // The nullable overloads test only presence, so an int? holding 0 counts as filled
            // while a plain int 0 does not.
            return value != null;
        }

        [Description("Prüft, ob ein Datum gesetzt ist.")]
        [DisplayName("Datum gesetzt")]
        [PredefinedFilter(Name = "Live")]
        public static bool IsFilled(DateTime value)
        {
            // An unset DateTime, default or MinValue, counts as empty.
            return value != DateTime.MinValue;
        }

        [Description("Prüft, ob ein Datum gesetzt ist.")]
        [DisplayName("Datum gesetzt")]
        [PredefinedFilter(Name = "Live")]
        public static bool IsFilled(DateTime? value)
        {
            return value != null;
        }

        [Description("Prüft, ob die Zahl ungleich 0 ist.")]
        [DisplayName("Zahl ungleich 0")]
        [PredefinedFilter(Name = "Live")]
        public static bool IsFilled(short value)
        {
            return value != 0;
        }

        public static bool IsFilled(short? value)
        {
            return value != null;
        }

        [Description("Prüft, ob die Zahl ungleich 0 ist.")]
        [DisplayName("Zahl ungleich 0")]
        [PredefinedFilter(Name = "Live")]
        public static bool IsFilled(long value)
        {
            return value != 0;
        }

        public static bool IsFilled(long? value)
        {
            return value != null;
        }

        [Description("Prüft, ob die Zeichenfolge nicht leer ist.")]
        [DisplayName("Ist gefüllt")]
        [PredefinedFilter(Name = "Live")]
        public static bool IsFilled(string value)
        {
            // Whitespace-only text counts as empty, e.g. '  ' gives false.
            return !string.IsNullOrEmpty(value?.Trim());
        }

        [Description("Prüft, ob die Zahl ungleich 0 ist.")]
        [DisplayName("Zahl ungleich 0")]
        [PredefinedFilter(Name = "Live")]
        public static bool IsFilled(double value)
        {
            // Written as two comparisons so that NaN, which fails both, counts as not filled.
            return (value > 0) || (value < 0);
        }

        [Description("Prüft, ob die Zahl ungleich 0 ist.")]
        [DisplayName("Zahl ungleich 0")]
        [PredefinedFilter(Name = "Live")]
        public static bool IsFilled(decimal value)
        {
            return (value > 0) || (value < 0);
        }

        public static bool IsFilled(decimal? value)
        {
            return value != null;
        }
        #endregion IsFilled
    }
}
