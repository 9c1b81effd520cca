/*
 * Exposes Liquid string, list and arithmetic filters under German picker labels. Most methods pass
 * their arguments straight to the method of the same name in DotLiquid.StandardFilters, adding
 * default values such as a length of 50 for Truncate so that templates may omit them. Size and Map
 * compute their results here with LINQ, and Map reads members by name through DotLiquid's
 * RespondTo and Send helpers. Methods whose first parameter is a DotLiquid.Context receive the
 * current render context from DotLiquid rather than from the template arguments.
 */
using System.Collections;
using System.ComponentModel;
using System.Linq;
using DotLiquid.Util;

namespace Torlenex.Liquid.Filters
{
    //Dummy class, implements new filters with default parameter (e.g. Truncate)
    public static class StandardFilters 
    {
        /// <summary>
        /// Every filter here only forwards to DotLiquid or to LINQ. The attributes supply the
        /// German label, the description and the picker examples.
        /// </summary>
        [DisplayName("Länge")]
        [Description("Gibt die Länge des Eingabetextes zurück")]
        [PredefinedFilter(Name = "Live")]

        public static int Size(string input)
        {
            // A null string counts as 0 rather than throwing. 'Hello' gives 5.
            return input == null ? 0 : input.Length;
        }
        /// <summary>
        /// Works on arrays, lists and dictionaries alike, counting whatever the enumeration yields.
        /// A list of three order lines gives 3.
        /// </summary>
        [DisplayName("Länge")]
        [PredefinedFilter(Name = "Live")]
        [Description("Gibt die Anzahl der Elemente in der Liste zurück")]
        public static int Size(IEnumerable input)
        {
            // Counts by enumerating, so any non-generic sequence works, not just collections.
            return input.Cast<object>().Count();
        }
        [PredefinedFilter(Name = "Live")]
        [Description("Wandelt den Eingabetext in Kleinbuchstaben um")]
        [PredefinedFilter(Name = "FoO", InputExample = "'FoO'")]
        [DisplayName("Kleinbuchstaben")]
        public static string Downcase(string input)
        {
            // The picker example 'FoO' becomes 'foo'.
            return DotLiquid.StandardFilters.Downcase(input);
        }
        [PredefinedFilter(Name = "Live")]
        [PredefinedFilter(InputExample = "'FoO'", Name = "FoO")]
        [Description("Wandelt den Eingabetext in Großbuchstaben um")]
        [DisplayName("Großbuchstaben")]
        public static string Upcase(string input)
        {
            // The picker example 'FoO' becomes 'FOO'.
            return DotLiquid.StandardFilters.Upcase(input);
        }

        [DisplayName("Großschreiben")]
        [PredefinedFilter(Name = "Live")]
        [Description("Schreibt den ersten Buchstaben eines Wortes groß")]
        [PredefinedFilter(Name = "foo", InputExample = "'foo'")]
        public static string Capitalize(DotLiquid.Context context, string input)
        {
            // The context is passed on because DotLiquid's Capitalize takes it as its first
            // argument. 'foo' becomes 'Foo'.
            return DotLiquid.StandardFilters.Capitalize(context, input);
        }
        [DisplayName("HTML codieren")]
        [Description("Konvertiert den Eingabetext in eine HTML-codierte Zeichenfolge.")]
        [PredefinedFilter(Name = "Live")]
        [PredefinedFilter(Name = "Sonderzeichen", InputExample = "'ä - ö - ü - ß - #'")]
        
        public static string Escape(string input)
        {
            // HTML-escapes the text, so '<' becomes '&lt;'. The picker example with umlauts and
            // '#' shows how those characters come out.
            return DotLiquid.StandardFilters.Escape(input);
        }

        /// <summary>
        /// The default length and suffix exist because template calls may omit them. With the
        /// picker code "10", length is 10 and the suffix is "...".
        /// </summary>
        [DisplayName("Zeichen begrenzen")]
        [Description("Kürzt den Eingabetext auf eine bestimmte Anzahl Zeichen")]
        [PredefinedFilter(Name = "Live", Code = "10")]
        public static string Truncate(string input, int length = 50, string truncateString = "...")
        {
            // Both values are passed explicitly, so the defaults declared here decide the outcome
            // when a template omits them. With no arguments, at most 50 characters are kept.
            return DotLiquid.StandardFilters.Truncate(input, length, truncateString);
        }

        /// <summary>
        /// For example, with the picker code "2", TruncateWords keeps the first 2 words and appends
        /// "...".
        /// </summary>
        [DisplayName("Wörter begrenzen")]
        [Description("Kürzt den Eingabetext auf eine bestimmte Anzahl Wörter")]
        [PredefinedFilter(Name = "Live", Code = "2")]
        public static string TruncateWords(string input, int words = 15, string truncateString = "...")
        {
            // With no argument, up to 15 words are kept before the suffix is added.
            return DotLiquid.StandardFilters.TruncateWords(input, words, truncateString);
        }

        /// <summary>
        /// With the picker example, 'a~b~c' split on '~' gives three entries: a, b and c.
        /// </summary>
        [DisplayName("Text aufsplitten")]
        [Description("Teilt den Eingabetext in einen Array mit mehrere Werten")]
        [PredefinedFilter(Name = "Live", Code = "','")]
        [PredefinedFilter(Name = "a~b~c",
            InputExample = "'a~b~c'",
            Code = "'~'")]
        public static string[] Split(string input, string pattern)
        {
            // The pattern is passed as given. The picker also offers ',' for comma-separated text
            // such as 'a,b' giving a and b.
            return DotLiquid.StandardFilters.Split(input, pattern);
        }

        [DisplayName("HTML aus Text löschen")]
        [Description("Löscht alle HTML-Tags aus dem Eingabetext")]
        [PredefinedFilter(Name = "a href - Tag",
            InputExample = "'<a href=\"www.beispielshop.example\">Beispielshop</a>'")]
        [PredefinedFilter(Name = "Live")]
        public static string StripHtml(string input)
        {
            // The picker's a href example keeps only the link text 'Beispielshop' and drops the
            // tag with its attribute.
            return DotLiquid.StandardFilters.StripHtml(input);
        }
        
        [DisplayName("Zeilenumbrüche löschen")]
        [Description("Löscht alle Zeilenumbrüche aus dem Eingabetext")]
        [PredefinedFilter(Name = "Live")]
        public static string StripNewlines(string input)
        {
            // Useful before placing multi-line text into a single HTML attribute or line of
            // output.
            return DotLiquid.StandardFilters.StripNewlines(input);
        }


        /// <summary>
        /// The glue defaults to a single space. For example, a, b and c joined with '#' give
        /// "a#b#c".
        /// </summary>
        [DisplayName("Einträge verknüpfen")]
        [Description("Verknüpft die Elemente eines Arrays mit einem bestimmten Zeichen, z.B. #: Eintrag_1#Eintrag_2#Eintrag_3")]
        [PredefinedFilter(Name = "Live")]
        public static string Join(IEnumerable input, string glue = " ")
        {
            // Each element is written out with the glue between neighbours. Glue appears only
            // between elements, so a single element gives just that element.
            return DotLiquid.StandardFilters.Join(input, glue);
        }

        
        /// <summary>
        /// Without a property, elements are compared directly. With one, they are sorted by that
        /// member's value.
        /// </summary>
        [DisplayName("Einträge sortieren")]
        [Description("Sortiert die Einträge/Elemente eines Arrays")]
        [PredefinedFilter(Name = "Live")]
        public static IEnumerable Sort(DotLiquid.Context context, IEnumerable input, string property = null)
        {
            // property is forwarded as given. The default null tells DotLiquid to compare the
            // elements themselves.
            return DotLiquid.StandardFilters.Sort(context, input, property);
        }

        [DisplayName("Zeichen sortieren")]
        [Description("Sortiert die Zeichen des Eingabetextes alphabetisch")]
        [PredefinedFilter(Name = "Live")]
        public static IEnumerable Sort(DotLiquid.Context context, string input)
        {
            // Passing null selects the sort without a member lookup, applied to the input string.
            return DotLiquid.StandardFilters.Sort(context, input, null);
        }


        /// <summary>
        /// Example: a list of order lines that each expose Artikelnummer yields their numbers in
        /// the same order, such as 100004 and then 100014. Both Select branches are lazy, so the
        /// dictionary lookups or Send calls run when the template enumerates the result, not when
        /// Map returns.
        /// </summary>
        [DisplayName("Extrahiere Wert")]
        [Description("Gibt zu einer Eingabeliste (Liste von Artikeln) die Werte ('ArtNr12345') einer Eigenschaft ('Artikelnummer') als Liste zurück")]
        [PredefinedFilter(Name = "Artikelnummern in einem Auftrag",
            Example = "{% raw %}{% assign Positionen = Vorgang.AuftragsPositionen.Positionen -%}{% endraw %}\r\n" +
                      "{% raw %}{% assign Artikel = Positionen | Map: 'Artikelnummer' -%}{% endraw %}\r\n" +
                      "{% raw %}{% for artikel in Artikel -%}{% endraw %}\r\n" +
                      "{% raw %}{{ artikel }}<br/>{% endraw %}\r\n" +
                      "{% raw %}{% endfor -%}{% endraw %}\r\n->\r\n" +
                      "100004<br/>\r\n" +
                      "100014<br/>\r\n" +
                      "100054<br/>\r\n" +
                      "100044<br/>\r\n" +
                      "100234<br/>",
            Description = "Das folgende Beispiel listet alle Artikelnummern der Positionen eines Auftrags auf")]
        public static IEnumerable Map(IEnumerable input, string property)
        {
            // Materialised once so that the emptiness check, the type checks and the projection
            // all enumerate the input a single time.
            var aInput = input.Cast<object>().ToList();
            // An empty input is returned as an empty list, not null, so a following for loop or
            // Size still works.
            if (!aInput.Any()) return aInput;
            // Dictionary lookup is used only when every element is a dictionary; the key check
            // looks at the first element alone.
            if (aInput.All((o) => o is IDictionary) && ((IDictionary) aInput.First()).Contains(property))
                return aInput.Select(e => ((IDictionary) e)[property]);
            // Otherwise every element must expose the property through DotLiquid's reflection
            // helpers. A single element without it skips the projection entirely.
            if (aInput.All((o) => o.RespondTo(property, true)))
                return aInput.Select(e => e.Send(property));
            // If neither rule applies, the original elements come back unchanged, with no error,
            // so a misspelt property name renders the objects themselves.
            return aInput;
        }


        [DisplayName("Wert ersetzen")]
        [Description("Ersetzt eine Zeichenfolge A durch eine neue Zeichenfolge B")]
        [PredefinedFilter(Name = "Live", Code = "' ','_'", Description = "Ersetzt alle Leerzeichen durch einen Unterstrich")]
        [PredefinedFilter(Name = "foofoo -> barbar", InputExample = "'foofoo'", Code = "'foo','bar'", Description = "Ersetzt die Zeichenfolge 'foo' durch 'bar'")]
        public static string Replace(DotLiquid.Context context, string input, string @string, string replacement = "")
        {
            // The @ prefix lets the parameter use the keyword name string. With the default empty
            // replacement, every match is deleted, just as Remove does.
            return DotLiquid.StandardFilters.Replace(context, input, @string, replacement);
        }

        [DisplayName("Erstes Vorkommen ersetzen")]
        [Description("Ersetzt das erste Vorkommen einer Zeichenfolge A durch eine neue Zeichenfolge B")]
        [PredefinedFilter(Name = "Live", Code = "' ','_'", Description = "Ersetzt das als erstes vorkommende Leerzeichen durch einen Unterstrich")]
        [PredefinedFilter(Name = "barbar -> foobar", InputExample = "'barbar'", Code = "'bar','foo'", Description = "Ersetzt die Zeichenfolge 'bar' durch 'foo'")]
        public static string ReplaceFirst(DotLiquid.Context context, string input, string @string, string replacement = "")
        {
            // Only the first match changes. 'barbar' with 'bar','foo' gives 'foobar'.
            return DotLiquid.StandardFilters.ReplaceFirst(context, input, @string, replacement);
        }

     


        [DisplayName("Wert entfernen")]
        [Description("Entfernt eine Zeichenfolge A aus dem Eingabetext")]
        [PredefinedFilter(Name = "Live", Code = "' '", Description = "Entfernt alle vorkommende Leerzeichen aus dem Eingabetext")]
        [PredefinedFilter(Name = "fooXYbar -> foobar", InputExample = "'fooXYbar'", Code = "'XY'", Description = "Entfernt die Zeichenfolge 'XY'")]
        public static string Remove(string input, string @string)
        {
            // Every match is removed. 'fooXYbar' with 'XY' gives 'foobar'.
            return DotLiquid.StandardFilters.Remove(input, @string);
        }
        
        [DisplayName("Erstes Vorkommen entfernen")]
        [Description("Entfernt erste Vorkommen einer Zeichenfolge A aus dem Eingabetext")]
        [PredefinedFilter(Name = "Live", Code = "' '", Description = "Entfernt das erste vorkommende Leerzeichen aus dem Eingabetext")]
        [PredefinedFilter(Name = "foobarbar -> foobar", InputExample = "'foobarbar'", Code = "'bar'", Description = "Entfernt das erste Vorkommen der Zeichenfolge 'bar'")]
        public static string RemoveFirst(DotLiquid.Context context, string input, string @string)
        {
            // Only the first match is removed: 'foobarbar' with 'bar' gives 'foobar'. Unlike
            // Remove, this method forwards the render context too.
            return DotLiquid.StandardFilters.RemoveFirst(context, input, @string);
        }
        
        [DisplayName("Zeichenfolge anfügen")]
        [Description("Fügt dem Eingabetext eine Zeichenfolge an")]
        [PredefinedFilter(Name = "Live", Code = "'_1'", Description = "Erweitert den Eigabetext durch den Suffix '_1'")]
        [PredefinedFilter(Name = "foo -> foobar", InputExample = "'foo'", Code = "'bar'", Description = "Erweitert den Text 'foo' mit der Zeichenfolge 'bar'")]
        public static string Append(string input, string @string)
        {
            // The argument goes at the end. 'foo' with 'bar' gives 'foobar'.
            return DotLiquid.StandardFilters.Append(input, @string);
        }
        
        [DisplayName("Zeichenfolge voranstellen")]
        [Description("Stellt dem Eingabetext eine Zeichenfolge voran")]
        [PredefinedFilter(Name = "Live", Code = "'_1'", Description = "Erweitert den Eigabetext durch den Suffix '_1'")]
        [PredefinedFilter(Name = "foo -> foobar", InputExample = "'foo'", Code = "'bar'", Description = "Erweitert den Text 'foo' mit der Zeichenfolge 'bar'")]
        public static string Prepend(string input, string @string)
        {
            // The argument goes in front. 'foo' with 'bar' gives 'barfoo'.
            return DotLiquid.StandardFilters.Prepend(input, @string);
        }


        [DisplayName("Zeilenumbruch als HTML")]
        [Description("Ersetzt alle Zeilenumbrüche im Text durch den HTML-Tag <xmp><br/></xmp>")]
        [PredefinedFilter(Name = "Live")]
        public static string NewlineToBr(string input)
        {
            // Each line break is marked with an HTML br tag, so the break shows up when the output
            // is rendered as HTML.
            return DotLiquid.StandardFilters.NewlineToBr(input);
        }

        [DisplayName("Ersten Eintrag ausgeben")]
        [Description("Gibt das erste Element eines Arrays aus")]
        [PredefinedFilter(Name = "Live")]
        public static object First(IEnumerable array)
        {
            // Accepts any sequence, and DotLiquid picks the first element it yields.
            return DotLiquid.StandardFilters.First(array);
        }

        [DisplayName("Letzten Eintrag ausgeben")]
        [Description("Gibt das letzte Element eines Arrays aus")]
        [PredefinedFilter(Name = "Live")]
        public static object Last(IEnumerable array)
        {
            // Accepts any sequence, and DotLiquid picks the last element it yields.
            return DotLiquid.StandardFilters.Last(array);
        }

        /// <summary>
        /// The input '1' plus the operand '1' is given as a separate example from 1 plus 1, because
        /// string operands and numeric operands are handled differently by the DotLiquid filter.
        /// </summary>
        [DisplayName("Addieren")]
        [Description("Addiert zwei Werte")]
        [PredefinedFilter(Name = "Zeichen addieren", InputExample = "'1'", Code = "'1'")]
        [PredefinedFilter(Name = "Zahlen addieren", InputExample = "1", Code = "1")]
        public static object Plus(DotLiquid.Context context, object input, object operand)
        {
            // Numbers 1 and 1 give 2. The operand types decide which kind of addition DotLiquid
            // performs.
            return DotLiquid.StandardFilters.Plus(context, input, operand);
        }

        [DisplayName("Addieren")]
        [Description("Subtrahiert zwei Werte")]
        [PredefinedFilter(Name = "Zahlen subtrahiren", InputExample = "2", Code = "1")]
        public static object Minus(DotLiquid.Context context, object input, object operand)
        {
            // The picker's 2 minus 1 gives 1.
            return DotLiquid.StandardFilters.Minus(context, input, operand);
        }

        [DisplayName("Mutiplizieren")]
        [Description("Mutipliziert zwei Werte")]
        [PredefinedFilter(Name = "Zahlen mutiplizieren", InputExample = "4", Code = "5")]
        public static object Times(DotLiquid.Context context, object input, object operand)
        {
            // The picker's 4 times 5 gives 20.
            return DotLiquid.StandardFilters.Times(context, input, operand);
        }

        [DisplayName("Dividieren")]
        [Description("Dividiert zwei Werte")]
        [PredefinedFilter(Name = "Zahlen dividieren", InputExample = "4", Code = "5")]
        public static object DividedBy(DotLiquid.Context context, object input, object operand)
        {
            // Input is divided by operand, and the operand types decide how DotLiquid computes the
            // quotient of the picker's 4 and 5.
            return DotLiquid.StandardFilters.DividedBy(context, input, operand);
        }

        /// <summary>
        /// For example, an input of 7 and an operand of 3 give 1.
        /// </summary>
        [DisplayName("Dividieren mit Rest")]
        [Description("Dividiert zwei Werte und gibt die nicht teilbare Menge aus")]
        [PredefinedFilter(Name = "Zahlen dividieren mit Rest", InputExample = "7", Code = "3")]
        public static object Modulo(DotLiquid.Context context, object input, object operand)
        {
            // The context is forwarded like the other arithmetic filters, and the operands go
            // through in the same order, input first.
            return DotLiquid.StandardFilters.Modulo(context, input, operand);
        }
    }
}
