/*
 * An attribute value that holds any object, rendered as text through an optional format provider,
 * and never multilingual.
 */
using System;

namespace Torlenex.Core.Store.Model
{
    internal class MultiTypeAttributeValue : BaseAttributeValue, IAttributeValue
    {
        private readonly IFormatProvider _provider;

        public MultiTypeAttributeValue(object value, IFormatProvider provider = null) : base(value)
        {
            _provider = provider;
        }

        public override bool IsMultilingual => false;

        public override string ToString()
        {
            // A null provider falls back to the current culture. A null Value gives an empty
            // string.
            return Convert.ToString(Value, _provider);
        }
    }
}
