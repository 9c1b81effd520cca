/*
 * Wraps a name and a value of any type as a DotLiquid drop. Both properties are marked
 * LiquidVisible, and ToLiquid returns the instance itself, so templates read Name and Wert
 * directly from this object.
 */
namespace Torlenex.Liquid.Drops
{
    using System.ComponentModel;
    using DotLiquid;

    [DisplayName("StringValuePair")]
    public class StringValuePair<T> : Drop
    {
        /// <summary>
        /// Initialisiert eine Instanz der <see cref="StringValuePair{T}"/>-Klasse.
        /// </summary>
        public StringValuePair(string name, T wert)
        {
            this.Name = name;
            this.Wert = wert;
        }

        [LiquidVisible]
        public string Name { get; }

        [LiquidVisible]
        public T Wert { get; }

        public override object ToLiquid()
        {
            return this;
        }
    }
}
