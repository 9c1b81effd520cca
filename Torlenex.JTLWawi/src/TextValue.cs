using System;
using Torlenex.JTLWawi.Modell;


namespace Torlenex.JTLWawi
{
    /// <summary>
    /// Defines a type safe way to identify additional texts by <see cref="NAdditionalText"/> and (previously fetched) identifier.  
    /// </summary>
    [Serializable]
    public sealed class TextValue : IdentityQualifer
    {
        /// <summary>
        /// Internal constructor, as with TextIdentifier; instances come only from within this
        /// assembly.
        /// </summary>
        internal TextValue(NAdditionalText type, string value)
        {
            Type = type;
            Value = value;
        }

        /// <summary>
        /// The <see cref="NAdditionalText"/>.
        /// </summary>
        public NAdditionalText Type { get; }

        /// <summary>
        /// The identifier value.
        /// </summary>
        public string Value { get; }
    }
}
