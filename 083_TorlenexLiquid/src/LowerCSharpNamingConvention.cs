using System;
using DotLiquid.NamingConventions;

namespace Torlenex.Liquid
{
    class LowerCSharpNamingConvention: INamingConvention
    {
        public StringComparer StringComparer
        {
            // Member lookups ignore case using the current culture, so the result can depend on
            // the thread culture.
            get { return StringComparer.CurrentCultureIgnoreCase; }
        }

        /// <summary>
        /// Member names are returned unchanged, so templates use the C# names, e.g. Datum.Jetzt.
        /// </summary>
        public string GetMemberName(string name)
        {
            return name;
        }
    }
}
