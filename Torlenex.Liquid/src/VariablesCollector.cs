/*
 * Case-insensitive store of template variables that DotLiquid reads through a cached Hash. Values
 * are wrapped by Dropifier when the Hash is first built, and ResetData drops that cache after a
 * named Add, so the next render sees the new values.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

using DotLiquid;

namespace Torlenex.Liquid
{
    public abstract class VariablesCollector : IEnumerable<KeyValuePair<string, object>>
    {
        protected VariablesCollector()
        {
            // Keys compare case-insensitively with the invariant culture, so "Name" and "name"
            // refer to one variable.
            this.Data = new Dictionary<string, object>(StringComparer.InvariantCultureIgnoreCase);
        }

        private Hash _hash;
        internal Hash Hash
        {
            get
            {
                if (_hash == null)
                {
                    // Built lazily from a copy of Data, so later changes to Data don't show in the
                    // Hash until ResetData clears it.
                    _hash = Hash.FromDictionary(this.Data.ToDictionary(x => x.Key, x => Drops.Dropifier.Dropify(x.Value)));
                }
                return _hash;
            }
        }

        protected IDictionary<string, object> Data { get; }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator();
        }

        public IEnumerator<KeyValuePair<string, object>> GetEnumerator()
        {
            return this.Data.GetEnumerator();
        }

        public void Add(object oVariable)
        {
            // The key is the object's type display name, or the type name when none is set;
            // Dictionary.Add throws ArgumentException when two objects map to the same key.
            Data.Add(FetchDisplayNameFromObject(oVariable), oVariable);
        }

        public void Add(string cName, object oValue)
        {
            // Assigning through the indexer replaces an existing value with the same
            // case-insensitive name instead of throwing.
            Data[cName] = oValue;
            ResetData();
        }

        public virtual void AddOrUpdate(string cName, object oValue)
        {
            if (Data.ContainsKey(cName))
                Data.Remove(cName);
            Add(cName, oValue);
        }

        public virtual object Get(string cName)
        {
            // A missing name returns null, so a stored null and an absent name look the same.
            if (Data.ContainsKey(cName)) return Data[cName];
            return null;
        }

        private static string FetchDisplayNameFromObject(object entity) => FetchDisplayName(entity.GetType());

        private static string FetchDisplayName(Type type) => type.DisplayName() ?? type.Name;

        protected virtual void ResetData()
        {
            _hash = null;
        }
    }
}
