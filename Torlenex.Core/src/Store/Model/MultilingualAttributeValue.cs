/*
 * An attribute value holding one text per language key, exposed through Value as a dictionary.
 */
using System.Collections.Generic;
using Torlenex.Utils.Linq;

namespace Torlenex.Core.Store.Model
{
    internal class MultilingualAttributeValue : BaseAttributeValue, IAttributeValue
    {
        private readonly Dictionary<string, string> _langValues = new Dictionary<string, string>();

        public MultilingualAttributeValue(params KeyValuePair<string, string>[] text) : base(null)
        {
            _langValues.AddRange(text);
        }

        public override bool IsMultilingual => true;
        /// <summary>
        /// This returns the internal dictionary itself, not a copy.
        /// </summary>
        public override object Value => _langValues;
    }
}
