/*
 * Base for typed views over a sales product's attribute collection. Subclasses map fixed keys to
 * properties through GetItem and SetItem, which read and write Artikel.Attributs directly.
 */
using Torlenex.Core.Model;
using System.Diagnostics.CodeAnalysis;

namespace Torlenex.Core.Store.Model
{
    [SuppressMessage("ReSharper", "MemberCanBePrivate.Global")]
    [SuppressMessage("ReSharper", "UnusedMember.Global")]
    internal abstract class AttributeItem
    {
        #region constructors

        protected AttributeItem(SalesProduct artikel)
        {
            Artikel = artikel;
        }

        #endregion constructors

        #region implementation members

        #region properties

        protected SalesProduct Artikel { get; }

        #endregion properties

        #region members

        protected object GetItem(string key)
        {
            // Returns null both when the key is missing and when its entry is null; otherwise it
            // returns the entry's Value.
            if (Artikel.Attributs.ContainsKey(key))
                if (Artikel.Attributs[key] != null)
                    return Artikel.Attributs[key].Value;

            return null;
        }

        protected IAttribute SetItem(string key, object value)
        {
            IAttribute attribute;
            // IConvertible covers strings, numbers, enums and DateTime. Such values replace the
            // attribute with a new localizable one, which is returned. Any other value, null
            // included, only removes the key and returns null. For example, SetItem(k, "x") stores
            // "x", and SetItem(k, null) deletes k.
            if (value is System.IConvertible v)
            {
                // Any existing entry is removed before Add, so the key ends up holding only the
                // new attribute.
                if (Artikel.Attributs.ContainsKey(key))
                    Artikel.Attributs.Remove(key);

                attribute = Artikel.Attributs.Add(key, v);
                attribute.AttributeType = AttributeType.LocalizableAttribute;

                return attribute;
            }

            if (Artikel.Attributs.ContainsKey(key))
                Artikel.Attributs.Remove(key);

            return null;
        }
        #endregion members

        #endregion implementation members
    }
}
