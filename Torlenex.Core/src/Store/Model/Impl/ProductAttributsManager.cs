/*
 * Keeps a product's attributes in a dictionary keyed by name and creates new ones through Catel's
 * type factory. FunctionWrapper gives a string-to-string view of that same dictionary. Adding
 * through the view creates an attribute holding the string and marks it as a function attribute.
 * Removal and lookups through the view act on the shared dictionary, so changes made on either
 * side show on the other.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Catel.IoC;

namespace Torlenex.Core.Store.Model.Impl
{
    internal class ProductAttributsManager : IProductAttributsManager
    {
        private readonly IDictionary<string, IAttribute> _attributes = new Dictionary<string, IAttribute>();

        public int Count => _attributes.Count;

        public IDictionary<string, string> FunctionWrapper => new FunctionAttributeWrapper(this);

        /// <summary>
        /// Reading an absent name throws KeyNotFoundException. Setting inserts or replaces without
        /// the duplicate check that Add makes.
        /// </summary>
        public IAttribute this[string name]
        {
            get
            {
                return _attributes[name];
            }
            set
            {
                _attributes[name] = value;
            }
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator();
        }

        public IEnumerator<KeyValuePair<string, IAttribute>> GetEnumerator()
        {
            return _attributes.GetEnumerator();
        }

        public IAttribute Add(string name)
        {
            // Creates an attribute with a null value; the IConvertible type argument only
            // satisfies the generic constraint.
            return Add<IConvertible>(name, null);
        }
        public IAttribute Add<T>(string name, T value) where T : IConvertible
        {
            // The Attribute is built from name and value as constructor arguments. Dictionary.Add
            // then throws for a name already present, after the instance has been created.
            var attribute = this.GetTypeFactory().CreateInstanceWithParametersAndAutoCompletion<Attribute>(name, value);
            this._attributes.Add(name, attribute);
            return attribute;
        }

        public bool ContainsKey(string name)
        {
            return _attributes.ContainsKey(name);
        }

        public bool Remove(string name)
        {
            return _attributes.Remove(name);
        }

        /// <summary>
        /// Count, Keys, ContainsKey, both Add overloads, Remove by key and enumeration work; every
        /// other member throws NotSupportedException. Count, Keys and enumeration cover all
        /// attributes, not only function attributes.
        /// </summary>
        private class FunctionAttributeWrapper : IDictionary<string, string>
        {
            private readonly ProductAttributsManager _manager;
            public FunctionAttributeWrapper(ProductAttributsManager manager)
            {
                _manager = manager;
            }
            public int Count => _manager.Count;

            public bool IsReadOnly => false;

            public string this[string key]
            {
                get
                {
                    throw new NotSupportedException();
                }
                set
                {
                    throw new NotSupportedException();
                }
            }

            public ICollection<string> Keys => _manager._attributes.Keys;

            public ICollection<string> Values => throw new NotSupportedException();

            public void Add(KeyValuePair<string, string> item)
            {
                _manager.Add(item.Key, item.Value).AttributeType = AttributeType.FunctionAttribute;
            }

            public void Clear()
            {
                throw new NotSupportedException();
            }

            public bool Contains(KeyValuePair<string, string> item)
            {
                throw new NotSupportedException();
            }

            public void CopyTo(KeyValuePair<string, string>[] array, int arrayIndex)
            {
                throw new NotSupportedException();
            }

            public bool Remove(KeyValuePair<string, string> item)
            {
                throw new NotSupportedException();
            }

            public void Add(string key, string value)
            {
                _manager.Add(key, value).AttributeType = AttributeType.FunctionAttribute;
            }

            public bool ContainsKey(string key)
            {
                return _manager._attributes.ContainsKey(key);
            }

            public bool Remove(string key)
            {
                // Removes the attribute with that name whatever its attribute type.
                return _manager.Remove(key);
            }

            public bool TryGetValue(string key, out string value)
            {
                throw new NotSupportedException();
            }

            IEnumerator IEnumerable.GetEnumerator()
            {
                return this.GetEnumerator();
            }

            public IEnumerator<KeyValuePair<string, string>> GetEnumerator()
            {
                // Enumerates a snapshot in which each value is turned into its string form, or
                // into null when it is null. Changes to the manager after the snapshot is taken do
                // not show in that enumeration.
                return _manager._attributes.ToDictionary(x => x.Key, x => x.Value.Value?.ToString()).GetEnumerator();
            }
        }
    }
}
