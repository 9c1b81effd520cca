/*
 * Implements the "setdefault" tag, which records default date and number formats, their locales
 * and a quote character for later lookup. Initialize splits the markup at the equals sign, accepts
 * only names that appear among the display names of Names, and keeps the right side as a Variable.
 * Render evaluates that expression on each render and stores the resulting text in the last scope
 * under "Default_" plus the name. Get reads the same entry and yields null when nothing was
 * stored.
 */
using System.Linq;
using System.Text.RegularExpressions;
using DotLiquid;
using DotLiquid.Exceptions;
using DotLiquid.Util;
using Torlenex.Liquid.Filters;

namespace Torlenex.Liquid.Tags
{
    [Tag("setdefault")]
    class SetDefaultTag : DotLiquid.Tag
    {
        #region Static Fields
        public enum Names
        {
            [EnumDescription("DatumFormat")]
            DatumFormat,
            [EnumDescription("DatumLocale")]
            DatumLocale,
            [EnumDescription("NummerFormat")]
            NummerFormat,
            [EnumDescription("NummerLocale")]
            NummerLocale,
            [EnumDescription("QuoteChar")]
            QuoteChar
        }



        /// <summary>
        /// Group 1 is the setting name, group 2 the expression whose rendered text becomes the
        /// value.
        /// </summary>
        private static readonly Regex syntax =
            R.B(R.Q(@"({0}+)\s*=\s*(.*)\s*"), DotLiquid.Liquid.VariableSignature);


        private string _to;
        private Variable _from;


        #endregion Static Fields

        #region Public Methods

        /// <summary>
        /// Example: after {% setdefault DatumFormat = 'dd.MM.yyyy' %}, Get(Names.DatumFormat,
        /// context) finds "Default_DatumFormat" and returns "dd.MM.yyyy".
        /// </summary>
        public static string Get(Names name, Context context)
        {
            return context.Scopes.Last().TryGetValue(GetAssignName(name), out object value) ? value.ToString() : null;
        }
        /// <summary>
        /// Maps the enum value to its display name first, so the key equals the one Render builds
        /// from the parsed name.
        /// </summary>
        private static string GetAssignName(in Names name)
        {
            return GetAssignName(EnumReader.GetDisplayName<Names>((int)name));
        }
        public static string[] GetValidNames()
        {
            return EnumReader.GetDisplayNames<Names>().Values.ToArray();
        }

        public override void Initialize(string tagName, string markup, System.Collections.Generic.List<string> tokens)
        {
            Match match = syntax.Match(markup);
            if (!match.Success)
            {
                throw new SyntaxException("Ungültixe Syntax im setdefault");
            }
            _to = match.Groups[1].Value;
            _from = new Variable(match.Groups[2].Value);

            // Matching is exact and case-sensitive, so "datumformat" is rejected with the list of
            // allowed names.
            if (!GetValidNames().Contains(_to))
            {
                throw new SyntaxException($"Ungültiger wert in setdefault Wert, erlaubte Werte sind [{string.Join(", ",GetValidNames())}]");

            }

            base.Initialize(tagName, markup, tokens);
        }
        #endregion Public Methods

        #region Public Overridden Methods

        public override void Render(Context context, System.IO.TextWriter result)
        {
            using (System.IO.StringWriter writer = new System.IO.StringWriter())
            {
                _from.Render(context, writer);

                // The value is stored as text; repeating the tag for the same name replaces the
                // earlier value.
                context.Scopes.Last()[GetAssignName(_to)] = writer.ToString();
            }
        }
        #endregion Public Overridden Methods


        private static string GetAssignName(string name)
        {
            return $"Default_{name}";
        }
    }
}
