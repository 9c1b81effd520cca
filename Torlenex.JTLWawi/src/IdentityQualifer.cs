using System;
using Torlenex.JTLWawi.Modell;

namespace Torlenex.JTLWawi
{
    /// <summary>
    /// Abstrakte Klasse eines IdentityQualifers (TextValue oder TextIdentifier).
    /// </summary>
    /// <remarks><seealso cref="TextValue.Update"/> und <seealso cref="TextIdentifier.Update"/>.</remarks>
    [Serializable]
    public abstract class IdentityQualifer
    {
        /// <summary>
        /// Factories that choose the qualifier subclass by the type of the argument.
        /// </summary>
        public static TextValue Create(NAdditionalText type, string value)
        {
            return new TextValue(type, value);
        }
        public static TextIdentifier Create(NAdditionalTextIdentifier type, int identifier)
        {
            return new TextIdentifier(type, identifier);
        }
    }
}
