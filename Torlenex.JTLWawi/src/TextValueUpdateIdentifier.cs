using System.Collections.Generic;
using System.Linq;



namespace Torlenex.JTLWawi
{
    /// <summary>
    /// Holds all <see cref="IdentityQualifer"/> which are supported by the `TorlenexJtlWawiDb` context additional text update method.  
    /// </summary>
    public struct TextValueUpdateIdentifier
    {
        /// <summary>
        /// Creates a new `TextValueUpdateIdentifier` with the given identifiers.
        /// </summary>
        /// <param name="qualifier">The identifiers.</param>
        public TextValueUpdateIdentifier(params IdentityQualifer[] qualifier)
        {
            // Both lists are always created, even for an empty params array, which keeps the "not
            // null but could be empty" promise.
            TextValues = new List<TextValue>();
            // Qualifiers of any other IdentityQualifer subtype and null entries are silently
            // dropped; duplicates are kept.
            foreach (var tv in qualifier.OfType<TextValue>())
            {
            TextValues.Add(tv);
            }

            // Input order is preserved within each list, but the relative order between TextValue
            // and TextIdentifier entries is lost.
            TextIdentifiers = new List<TextIdentifier>();
            foreach (var ti in qualifier.OfType<TextIdentifier>())
            {
                TextIdentifiers.Add(ti);
            }
        }

        /// <summary>
        /// List of known <see cref="TextValue"/>s. Not null but could be empty.
        /// </summary>
        public IList<TextValue> TextValues { get; }

        /// <summary>
        /// List of known <see cref="TextIdentifier"/>s. Not null but could be empty. 
        /// </summary>
        public IList<TextIdentifier> TextIdentifiers { get; }
    }
}
