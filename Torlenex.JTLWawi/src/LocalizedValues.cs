/*
 * Groups strings under one language id; the constructor copies the params array into a new list,
 * so later edits to that array do not reach Values.
 */
using System.Collections.Generic;

namespace Torlenex.JTLWawi
{
    public struct LocalizedValues
    {
        public LocalizedValues(int languageId, params string[] values)
        {
            Values = new List<string>();
            LanguageId = languageId;

            foreach (var value in values)
            {
                Values.Add(value);
            }
        }

        public int LanguageId { get; set; }

        public ICollection<string> Values { get; }
    }
}
