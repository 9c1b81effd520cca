using System;
using Torlenex.JTLWawi.Modell;


namespace Torlenex.JTLWawi
{
    /// <summary>
    /// Defines a type safe way to identify additional texts by <see cref="NAdditionalTextIdentifier"/> and id. 
    /// </summary>
    [Serializable]
    public sealed class TextIdentifier : IdentityQualifer
    {
        /// <summary>
        /// Internal constructor: only this assembly can create identifiers, so callers get
        /// instances from library methods rather than building their own.
        /// </summary>
        internal TextIdentifier(NAdditionalTextIdentifier type, int identifier)
        {
            Type = type;
            Identifier = identifier;    
        }

        /// <summary>
        /// The <see cref="NAdditionalTextIdentifier"/>.
        /// </summary>
        public NAdditionalTextIdentifier Type { get; }

        /// <summary>
        /// The text identifier.
        /// </summary>
        public int Identifier { get; }
    }
}
