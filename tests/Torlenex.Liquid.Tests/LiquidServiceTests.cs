/*
 * Exercises the Liquid template service from Catel's default service locator: custom filters, the
 * set, setcsv and setdefault tags, visible blocks, how objects and collections are exposed, the
 * SQL filters and the service's helper methods. Most tests go through Render or TryRender, which
 * wrap the data in TestRenderData so that the object appears as Vorgang. Only members marked
 * LiquidVisible can be read while OnlyPropertiesWithAttribute is true. One test switches that flag
 * off and restores it in a finally block. Another registers a throwing connection factory and
 * removes it again in the same way.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Globalization;
using System.Text;
using Catel.IoC;
using DotLiquid.Exceptions;
using Torlenex.Liquid;
using Xunit;

namespace Torlenex.Liquid.Tests
{
    /// <summary>
    /// Issue data for the templates; its values are chosen in NewKunde to drive the individual
    /// filter cases.
    /// </summary>
    public class Kunde
    {
        [LiquidVisible] public string Name { get; set; }
        [LiquidVisible] public string Strasse { get; set; }
        [LiquidVisible] public decimal Betrag { get; set; }
        [LiquidVisible] public int Menge { get; set; }
        [LiquidVisible] public DateTime Datum { get; set; }
        [LiquidVisible] public string Vorlage { get; set; }
        [LiquidVisible] public List<string> Positionen { get; set; }
        /// <summary>
        /// Without LiquidVisible this property can only be read while OnlyPropertiesWithAttribute
        /// is false; otherwise reading it fails the render.
        /// </summary>
        public string Geheim { get; set; }
    }

    /// <summary>
    /// Holds a dictionary, to check access to entries both by position and by key.
    /// </summary>
    public class Lager
    {
        [LiquidVisible] public Dictionary<string, int> Bestand { get; set; }
    }

    /// <summary>
    /// Wrapping a Kunde in a property makes ToXml name the element Kunde, while a bare Kunde is
    /// serialized under root.
    /// </summary>
    public class Huelle
    {
        [LiquidVisible] public Kunde Kunde { get; set; }
    }

    /// <summary>
    /// Exposes the given object as Vorgang and fixes the culture to invariant, so the output does
    /// not depend on the culture of the machine running the tests.
    /// </summary>
    internal class TestRenderData : RenderData
    {
        public TestRenderData(object vorgang)
        {
            Variables.Add("Vorgang", vorgang);
        }

        public override CultureInfo Culture => CultureInfo.InvariantCulture;
    }

    internal class FailingConnectionFactory : ILiquidDbConnectionFactory
    {
        /// <summary>
        /// Every connection attempt throws, so the SQL filters reach their connection-error path
        /// without a database server.
        /// </summary>
        public DbConnection GetConnection() => throw new InvalidOperationException("kein Server");
    }

    public class LiquidServiceTests
    {
        private readonly ILiquidService _service;

        /// <summary>
        /// xUnit builds a new instance for each test, so the engine is initialized in the locator
        /// before every test and before the service is resolved.
        /// </summary>
        public LiquidServiceTests()
        {
            ServiceLocator.Default.InitLiquidEngine();
            _service = ServiceLocator.Default.ResolveType<ILiquidService>();
        }

        /// <summary>
        /// The name holds a semicolon and double quotes for the CSV and quote cases. 31 January
        /// 2024 in a leap year tests month-end clamping. Vorlage is itself a template, for the
        /// Render filter. Menge stays 0.
        /// </summary>
        private static Kunde NewKunde() => new Kunde
        {
            Name = "Müller; \"Max\"",
            Strasse = "Musterweg 12a",
            Betrag = 1234.5m,
            Datum = new DateTime(2024, 1, 31),
            Vorlage = "Hallo {{ Vorgang.Name | Upcase }}",
            Positionen = new List<string> { "A", "B", "C" },
            Geheim = "geheim",
        };

        /// <summary>
        /// RenderAndThrow throws on any render error; a null vorgang falls back to a fresh
        /// NewKunde.
        /// </summary>
        private string Render(string template, object vorgang = null)
            => _service.RenderAndThrow(template, new TestRenderData(vorgang ?? NewKunde())).Text;

        /// <summary>
        /// Unlike Render, this reports failure as false and still hands back the result, so the
        /// text of a failed render can be checked.
        /// </summary>
        private bool TryRender(string template, out IRenderResult result, object vorgang = null)
            => _service.Parse(template).TryRender(new TestRenderData(vorgang ?? NewKunde()), out result);

        [Fact]
        public void Renders_own_filters_tags_and_default_variables_on_issue_data()
        {
            // Here the data comes from DefaultRenderData, which also supplies Datum.Gestartet.
            // AddTime '0-1-1' on 2024-01-31 adds one month, which clamps to 2024-02-29, then one
            // day, which gives 2024-03-01.
            var text = _service.RenderAndThrow(
                "{% setdefault NummerLocale = 'de-DE' %}{% setcsv QuoteChar = '\"' %}" +
                "{{ Vorgang.Strasse | DeleteHousenumber }}|{{ Vorgang.Strasse | DeleteStreet }}|" +
                "{{ Vorgang.Betrag | FormatNumber }}|{{ Vorgang.Datum | AddTime: '0-1-1' | FormatDate: 'yyyy-MM-dd' }}|" +
                "{{ Vorgang.Name | PrepareForCsv: 0, false }}|{{ Datum.Gestartet | FormatDate: 'yyyy' }}",
                new DefaultRenderData(NewKunde())).Text;

            Assert.Equal($"Musterweg|12a|1.234,50|2024-03-01|\"Müller; \\\"Max\\\"\"|{DateTime.Now:yyyy}", text);
        }

        [Fact]
        public void Set_tags_check_names_at_parse_and_set_charset_after_render()
        {
            // The charset only affects the result after rendering: GetEncoding yields Unicode here
            // rather than the ASCII passed in.
            Assert.True(TryRender("{% set Charset = 'Unicode' %}x", out var result));
            Assert.Equal("x", result.Text);
            Assert.Equal(Encoding.Unicode, result.GetEncoding(Encoding.ASCII));

            // An unknown charset fails the render but keeps the text.
            Assert.False(TryRender("{% set Charset = 'keine-kodierung' %}y", out result));
            Assert.Equal("y", result.Text);

            // Names are checked when parsing, before any render: DatumFormat is not accepted by
            // set, Trenner not by setcsv, and nummerformat not by setdefault.
            Assert.Throws<SyntaxException>(() => _service.Parse("{% set DatumFormat = 'x' %}"));
            Assert.Throws<SyntaxException>(() => _service.Parse("{% setcsv Trenner = ',' %}"));
            Assert.Throws<SyntaxException>(() => _service.Parse("{% setdefault nummerformat = 'N0' %}"));
        }

        [Fact]
        public void Csv_filter_applies_setcsv_settings_and_defaults()
        {
            // No quote character: the separator is removed from the value and appended.
            Assert.Equal("Müller \"Max\";", Render("{{ Vorgang.Name | PrepareForCsv }}"));
            // The regular expression removes ; and " from the name, length 3 keeps "Mül", and the
            // result is wrapped in single quotes and followed by the | separator.
            Assert.Equal("'Mül'|", Render(
                "{% setcsv QuoteChar = \"'\" %}{% setcsv SeparatorChar = '|' %}{% setcsv InvalidCharsRegEx = '[;\"]' %}" +
                "{{ Vorgang.Name | PrepareForCsv: 3 }}"));
            // With EscapeChar set to #, the inner quote becomes #" and the value is quoted,
            // followed by the ; separator.
            Assert.Equal("\"a#\"b\";", Render(
                "{% setcsv QuoteChar = '\"' %}{% setcsv EscapeChar = '#' %}{{ 'a\"b' | PrepareForCsv }}"));
        }

        [Fact]
        public void Number_and_date_filters_follow_arguments_then_setdefault_then_fallbacks()
        {
            // Under the invariant culture '0.0' gives 1234.5, and 'N1' with de-DE gives 1.234,5.
            // With no format argument and en-US set as default, the output has two decimals:
            // 1,234.50.
            Assert.Equal("1234.5|1.234,5|1,234.50", Render(
                "{{ Vorgang.Betrag | FormatNumber: '0.0' }}|{{ Vorgang.Betrag | FormatNumber: 'N1', 'de-DE' }}|" +
                "{% setdefault NummerLocale = 'en-US' %}{{ Vorgang.Betrag | FormatNumber }}"));
            // Unparseable text becomes 0 rather than an error.
            Assert.Equal("5.5|0", Render("{{ '5.5' | ToDouble }}|{{ 'abc' | ToDouble }}"));

            // Dates default to de-DE; setdefault changes format and locale.
            Assert.Equal("Januar|January 31", Render(
                "{{ Vorgang.Datum | FormatDate: 'MMMM' }}|" +
                "{% setdefault DatumFormat = 'MMMM dd' %}{% setdefault DatumLocale = 'en-US' %}{{ Vorgang.Datum | FormatDate }}"));

            // AddTime reads years-months-days and skips empty or non-numeric parts.
            Assert.Equal("2025-01-31|2024-03-31|2024-02-29|2024-02-01", Render(
                "{{ Vorgang.Datum | AddTime: '1' | FormatDate: 'yyyy-MM-dd' }}|{{ Vorgang.Datum | AddTime: '-2' | FormatDate: 'yyyy-MM-dd' }}|" +
                "{{ Vorgang.Datum | AddMonths: 1 | FormatDate: 'yyyy-MM-dd' }}|{{ Vorgang.Datum | AddDays: 1 | FormatDate: 'yyyy-MM-dd' }}"));
        }

        [Fact]
        public void Text_filters_handle_addresses_phone_numbers_quotes_and_filled_checks()
        {
            // With true, the number is taken from the front of the address; without it, this
            // address leaves nothing.
            Assert.Equal("Rue de France|8|", Render(
                "{{ '8 Rue de France' | DeleteHousenumber: true }}|{{ '8 Rue de France' | DeleteStreet: true }}|{{ '8 Rue de France' | DeleteHousenumber }}"));
            // The part up to the closing parenthesis or hyphen is dropped, and so is the +49
            // prefix.
            Assert.Equal("5678901|5678901|12345678", Render(
                "{{ '(01234) 5678901' | DeleteAreaCode }}|{{ '01234-5678901' | DeleteAreaCode }}|{{ '+4912345678' | DeleteAreaCode }}"));
            Assert.Equal("\"a\\\"b\"|*a*", Render("{{ 'a\"b' | Quote }}|{% setdefault QuoteChar = '*' %}{{ 'a' | Quote }}"));
            // Empty or blank text, the number 0 and Menge 0 count as not filled; text, a nonzero
            // amount and a non-empty list count as filled.
            Assert.Equal("false|false|true|false|true|false|true", Render(
                "{{ '' | IsFilled }}|{{ '  ' | IsFilled }}|{{ 'x' | IsFilled }}|{{ 0 | IsFilled }}|{{ Vorgang.Betrag | IsFilled }}|" +
                "{{ Vorgang.Menge | IsFilled }}|{{ Vorgang.Positionen | IsFilled }}"));
            Assert.Equal("&lt;a&gt; &amp;|a'' b|  ab|ab  ", Render(
                "{{ '<a> &' | XmlEscape }}|{{ \"a' b\" | SqlEscape }}|{{ 'ab' | AlignRight: 4 }}|{{ 'ab' | AlignLeft: 4 }}"));
        }

        [Fact]
        public void Quote_and_trim_take_a_nil_value()
        {
            var kunde = NewKunde();
            kunde.Name = null;

            // A null value gives empty quotes from Quote and empty text from Trim, without failing
            // the render.
            Assert.Equal("\"\"|", Render("{{ Vorgang.Name | Quote }}|{{ Vorgang.Name | Trim }}", kunde));
        }

        [Fact]
        public void Visible_block_and_render_filter_render_against_the_issue()
        {
            // A block renders only for a filled, readable value: Geheim is hidden and is skipped
            // without an error, and Menge 0 is skipped; the list shows its Size of 3.
            Assert.Equal("[ja][3]", Render(
                "{% visible Vorgang.Name %}[ja]{% endvisible %}{% visible Vorgang.Geheim %}[geheim]{% endvisible %}" +
                "{% visible Vorgang.Menge %}[menge]{% endvisible %}{% visible Vorgang.Positionen %}[{{ Vorgang.Positionen.Size }}]{% endvisible %}"));
            // Vorlage is rendered as a template against the same data, so its Upcase filter
            // applies to the name.
            Assert.Equal("Hallo MÜLLER; \"MAX\"", Render("{{ Vorgang.Vorlage | Render }}"));
        }

        [Fact]
        public void Dropified_issue_exposes_only_visible_members_lists_and_serializes()
        {
            // Lists offer Anzahl, First and Last; the index is zero-based, so [1] is B.
            Assert.Equal("3|A|C|B", Render(
                "{{ Vorgang.Positionen.Anzahl }}|{{ Vorgang.Positionen.First }}|{{ Vorgang.Positionen.Last }}|{{ Vorgang.Positionen[1] }}"));

            // Reading a hidden member fails the render and leaves empty text.
            Assert.False(TryRender("{{ Vorgang.Geheim }}", out var result));
            Assert.Equal(string.Empty, result.Text);
            _service.OnlyPropertiesWithAttribute = false;
            try
            {
                Assert.Equal("geheim", Render("{{ Vorgang.Geheim }}"));
            }
            finally
            {
                _service.OnlyPropertiesWithAttribute = true;
            }

            var huelle = new Huelle { Kunde = new Kunde { Name = "Max", Datum = new DateTime(2024, 1, 31) } };
            // The wrapped Kunde serializes under its own name, a bare object under root, and list
            // items as Item elements.
            Assert.Contains("\"Name\": \"Max\"", Render("{{ Vorgang | ToJson }}", huelle));
            Assert.StartsWith("<Kunde><Name>Max</Name>", Render("{{ Vorgang | ToXml }}", huelle));
            Assert.StartsWith("<root><Name>Max</Name><Strasse />", Render("{{ Vorgang | ToXml }}", huelle.Kunde));
            Assert.Equal("<root><Item>A</Item><Item>B</Item><Item>C</Item></root>", Render("{{ Vorgang.Positionen | ToXml }}"));
        }

        [Fact]
        public void Dropified_dictionary_takes_a_position_and_keeps_its_keys()
        {
            var lager = new Lager { Bestand = new Dictionary<string, int> { { "Nord", 5 }, { "Sued", 7 } } };

            // Position 0 is the first entry added (Nord, 5); Sued is read by key, and hasKey tests
            // whether a key exists.
            Assert.Equal("5|7|ja", Render(
                "{{ Vorgang.Bestand.0 }}|{{ Vorgang.Bestand.Sued }}|{% if Vorgang.Bestand hasKey 'Nord' %}ja{% endif %}", lager));
        }

        [Fact]
        public void Sql_filters_report_missing_factory_blocked_queries_and_connection_errors()
        {
            // Without a registered factory, the scalar filter returns the message as text and the
            // query result is marked Fehlerhaft.
            Assert.Equal("Kein ILiquidDbConnectionFactory Registriert|true", Render(
                "{{ 'SELECT 1' | DirectQueryScalar }}|{% assign r = 'SELECT 1' | DirectQuery %}{{ r.Fehlerhaft }}"));

            ServiceLocator.Default.RegisterInstance(typeof(ILiquidDbConnectionFactory), new FailingConnectionFactory());
            try
            {
                // Blocking happens before any connection is made, since otherwise the throwing
                // factory's error would show; r.Query still holds the statement.
                Assert.Equal("Query geblockt|Query geblockt|DELETE FROM t", Render(
                    "{{ 'DELETE FROM t' | DirectQueryScalar }}|{% assign r = 'DELETE FROM t' | DirectQuery %}{{ r.Fehler }}|{{ r.Query }}"));
                // Statements and procedure calls other than SELECT are blocked too, not only the listed keywords.
                Assert.Equal("Query geblockt|Query geblockt", Render(
                    "{{ 'sp_updatestats' | DirectQueryScalar }}|{% assign r = 'GRANT SELECT ON t TO public' | DirectQuery %}{{ r.Fehler }}"));
                // The two filters word the connection error differently; each appends the
                // exception message.
                Assert.Equal("Fehler beim Verbindungsaufbau kein Server|Fehler bei Verbindungsaufbau, kein Server", Render(
                    "{{ 'SELECT 1' | DirectQueryScalar }}|{% assign r = 'SELECT 1' | DirectQuery %}{{ r.Fehler }}"));
            }
            finally
            {
                // Removing the factory keeps it out of later tests, which expect no factory to be
                // registered.
                ServiceLocator.Default.RemoveType(typeof(ILiquidDbConnectionFactory));
            }
        }

        [Fact]
        public void Service_helpers_join_escaped_lines_skip_non_templates_and_throw_render_errors()
        {
            Assert.False(_service.IsTemplate("kein Template"));
            Assert.Equal("kein Template", _service.RenderAndThrow("kein Template", new TestRenderData(NewKunde())).Text);
            // A backslash before a line break joins the lines.
            Assert.Equal("ab", Render("a\\\r\n{{ 'b' }}"));
            // The rendered name a/_b.txt loses its slash.
            Assert.Equal("a_b.txt", _service.RenderFilenamAndThrow("{{ 'a/' }}{{ '_b.txt' }}", new TestRenderData(NewKunde())));
            Assert.Throws<AggregateException>(() => Render("{{ Vorgang.Geheim }}"));
        }
    }
}
