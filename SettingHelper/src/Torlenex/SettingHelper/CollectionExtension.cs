/*
 * Adds a non-null value to a non-null collection, throwing ArgumentNullException otherwise, and
 * returns that same value so the call can be used inline.
 */
using System;
using System.Collections.Generic;

namespace Torlenex.SettingHelper
{
    public static class CollectionExtension
    {
        public static T AddX<T>(this ICollection<T> collection, T value)
        {
            if (collection == null)
                throw new ArgumentNullException(nameof(collection));
            if (value == null)
                throw new ArgumentNullException(nameof(value));
            collection.Add(value);
            return value;
        }
    }
}
