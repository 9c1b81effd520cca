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

        /// <summary>
        /// Operators such as startsWith are matched with the same case-insensitive comparer as
        /// member names.
        /// </summary>
        public bool OperatorEquals(string testedOperator, string referenceOperator)
        {
            return StringComparer.Equals(testedOperator, referenceOperator);
        }
    }
}
