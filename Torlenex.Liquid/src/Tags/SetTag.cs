/*
 * Implements the "set" tag, which stores a rendered setting, so far only Charset, for code that
 * holds the Template. Initialize parses "Name = expression", rejects names outside the display
 * names of Names, and keeps the expression as a Variable. Render evaluates the expression and
 * stores its text in the last scope under "SETVALUES_" plus the name. Get reads that key from the
 * template's InstanceAssigns instead of a context, returning null when the key is absent.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using DotLiquid;
using DotLiquid.Exceptions;
using DotLiquid.Util;
using Torlenex.Liquid.Filters;
using Torlenex.Liquid.Variables;

namespace Torlenex.Liquid.Tags
{
    [Tag("set")]
    class SetTag : DotLiquid.Tag
    {
        #region Static Fields

        /// <summary>
        /// Group 1 captures the name, group 2 the expression after the equals sign.
        /// </summary>
        private static readonly Regex syntax =
            R.B(R.Q(@"({0}+)\s*=\s*(.*)\s*"), DotLiquid.Liquid.VariableSignature);


        private string _to;
        private Variable _from;


        #endregion Static Fields

        #region Enums
        /// <summary>
        /// The accepted name in templates is the description, e.g. "set Charset = 'utf-8'".
        /// </summary>
        public enum Names
        {
            [EnumDescription("Charset")]
            Charset
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Example: after {% set Charset = 'utf-8' %}, Get(Names.Charset, template) looks for
        /// "SETVALUES_Charset" and returns "utf-8" if it is present.
        /// </summary>
        public static string Get(Names name, Template template)
        {
            return template.InstanceAssigns.TryGetValue(GetAssignName(name), out object value) ? value.ToString() : null;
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
                throw new SyntaxException("Ungültige Syntax im set");
            }
            _to = match.Groups[1].Value;
            _from = new Variable(match.Groups[2].Value);

            // The name must match a display name exactly, including case.
            if (!GetValidNames().Contains(_to))
            {
                throw new SyntaxException($"Ungültiger wert in set Wert, erlaubte Werte sind [{string.Join(", ",GetValidNames())}]");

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

                // Render writes nothing to the output; a later set with the same name replaces the
                // stored text.
                context.Scopes.Last()[GetAssignName(_to)] = writer.ToString();
            }
        }
        #endregion Public Overridden Methods


        /// <summary>
        /// Maps the enum value to its display name first, so the key matches the one Render builds
        /// from the parsed text.
        /// </summary>
        private static string GetAssignName(Names name)
        {
            return GetAssignName(EnumReader.GetDisplayName<Names>((int)name));
        }

        private static string GetAssignName(string name)
        {
            return $"SETVALUES_{name}";
        }
    }
}
