/*
 * Reads one language's text from a multilingual attribute value, whose Value must be a dictionary
 * from language key to text.
 */
using System;
using System.Collections.Generic;
using Torlenex.Core.Store.Model;

namespace Torlenex.Core.Store.Extensions
{
    public static class AttributeValueExtension
    {
        public static string GetLocalized(this IAttributeValue value, string langKey)
        {
            var internalValue = value.Value as IDictionary<string, string>;
            // Both checks are needed: the flag alone is not enough if Value holds another type,
            // and the cast alone is not enough if the flag is false.
            if (!value.IsMultilingual || internalValue == null)
            {
                throw new NotSupportedException("Wird nur bei Multilingualen Typen unterstützt");
            }
            return internalValue[langKey];
        }
    }
}
