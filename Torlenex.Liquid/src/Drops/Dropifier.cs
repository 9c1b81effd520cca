/*
 * Wraps arbitrary .NET objects so DotLiquid templates can read them. Dropify decides whether a
 * value passes through unchanged, becomes null or a string, or gets wrapped in a Dropifier. The
 * constructor builds two case-insensitive maps of lazy getters: _elements holds dictionary entries
 * or list items, and _objectTree holds public instance properties. BeforeMethod, ContainsKey and
 * GetValue answer template lookups from these maps. Values are dropified on the way out, so nested
 * objects are wrapped one level at a time as they are read. The IDictionary and IList views are
 * read-only, and every mutating member throws NotSupportedException.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using DotLiquid;

namespace Torlenex.Liquid.Drops
{
    internal class Dropifier : Drop, IDictionary, IList
    {
        /// <summary>
        /// Entries of a wrapped dictionary, keyed by key.ToString(), or items of a wrapped list,
        /// keyed "0", "1" and so on; Size, First, Last and numeric indexes only ever see this map.
        /// </summary>
        private readonly IDictionary<string, Func<object>> _elements;
        /// <summary>
        /// Visible properties keyed by display name or property name; GetValue consults it only
        /// after _elements misses.
        /// </summary>
        private readonly IDictionary<string, Func<object>> _objectTree;

        public object SyncRoot { get; } = new object();

        protected Dropifier(object value)
        {
            // Ignoring case makes "Name" and "name" the same key, so two dictionary keys differing
            // only by case make Add below throw ArgumentException.
            _elements = new Dictionary<string, Func<object>>(StringComparer.InvariantCultureIgnoreCase);
            _objectTree = new Dictionary<string, Func<object>>(StringComparer.InvariantCultureIgnoreCase);
            DropifiedObject = value;
            if (value is IDictionary asDictionary)
            {
                foreach (var key in asDictionary.Keys)
                {
                    // The getter reads the source dictionary at call time, so later changes to
                    // that dictionary show through.
                    _elements.Add(key.ToString(), () => asDictionary[key]);
                }
            }

            if (value is IList asList)
            {
                for (var i = 0; i < asList.Count; i++)
                {
                    // Unlike dictionary entries, list items are captured now, so the wrapper holds
                    // a snapshot of the list.
                    var element = asList[i];
                    _elements.Add(i.ToString(), () => element);
                }
            }
            
            // Properties are read for dictionaries and lists too, so a list's Count ends up in
            // _objectTree; ordering by name fixes the order in which same-named keys overwrite
            // each other.
            foreach (var inner in value.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance).OrderBy(x => x.Name))
            {
                // Indexers need arguments and cannot be read as plain values.
                if (inner.GetIndexParameters().Any())
                {
                    continue;
                }
                var attr = AttributesHelper.GetCustomAttribute<LiquidVisibleAttribute>(inner, true, true);
                // With the static flag off, every property counts as visible whether or not it
                // carries the attribute.
                if (!OnlyPropertiesWithAttribute)
                {
                    attr = new LiquidVisibleAttribute();
                }

                if (attr == null)
                {
                    continue;
                }

                var name = inner.DisplayName();
                if (!string.IsNullOrEmpty(name))
                {
                    // Spaces become underscores so the name works as a template identifier, e.g.
                    // "Order Date" becomes Order_Date.
                    name = name.Replace(" ", "_");
                }
                // The indexer assignment lets a later property with the same key replace an
                // earlier one instead of throwing; the getter runs on every access.
                _objectTree[!string.IsNullOrEmpty(name) ? name : inner.Name] = () => inner.GetValue(value, null);
            }
        }

        public object DropifiedObject {
            get; set; }

        public int Count => _elements.Count;

        public bool IsSynchronized => false;

        public object this[int index]
        {
            // Takes the key at position index in _elements' enumeration order and resolves it
            // through FindMember.
            get => FindMember(_elements.Skip(index).Select(e => e.Key).FirstOrDefault());
            set => throw new NotSupportedException();
        }

        object IDictionary.this[object key] {
            // Goes through BeforeMethod so Size, First, Last and numeric indexes behave as they do
            // in templates.
            get => BeforeMethod(key.ToString());
            set => throw new NotSupportedException();
        }

        /// <summary>
        /// Keys, Values and the dictionary enumerator build a fresh dictionary over both maps on
        /// each call, running every getter.
        /// </summary>
        public ICollection Values => _elements.Concat(_objectTree).ToDictionary(x => x.Key, x => BeforeMethod(x.Key)).Values;

        public bool IsReadOnly => true;

        public bool IsFixedSize => true;

        public void CopyTo(Array array, int index)
        {
            throw new NotSupportedException();
        }

        public IEnumerator GetEnumerator()
        {
            // Yields dropified values, not keys: element values first, then property values.
            return _elements.Concat(_objectTree).Select(x => BeforeMethod(x.Key)).GetEnumerator();
        }

        public int Add(object value)
        {
            throw new NotSupportedException();
        }

        public void Add(object key, object value)
        {
            throw new NotSupportedException();
        }

        public void Clear()
        {
            throw new NotSupportedException();
        }

        IDictionaryEnumerator IDictionary.GetEnumerator()
        {
            return _elements.Concat(_objectTree).ToDictionary(x => x.Key, x => BeforeMethod(x.Key)).GetEnumerator();
        }

        public bool Contains(object value)
        {
            // Compares only raw, un-dropified element values; properties are never searched.
            return IndexOf(value) >= 0;
        }

        bool IDictionary.Contains(object key)
        {
            // Only element keys are searched, using the key object's own Equals, so the
            // case-insensitive comparer does not apply here.
            return Array.IndexOf(_elements.Keys.OfType<object>().ToArray(), key) >= 0;
        }

        public int IndexOf(object value)
        {
            // Runs every element getter on each call.
            return Array.IndexOf(_elements.Values.Select(x => x()).ToArray(), value);
        }

        public void Insert(int index, object value)
        {
            throw new NotSupportedException();
        }

        public void Remove(object value)
        {
            throw new NotSupportedException();
        }

        public ICollection Keys => _elements.Concat(_objectTree).ToDictionary(x => x.Key, x => BeforeMethod(x.Key)).Keys;

        public void RemoveAt(int index)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Static, so it is shared by all instances and read only in the constructor; changing it
        /// affects only wrappers created afterwards.
        /// </summary>
        public static bool OnlyPropertiesWithAttribute { get; set; } = true;

        public static bool IsAnonymousType(Type t)
        {
            // Recognises compiler-generated generic types whose names follow the C# "<>" or VB
            // "VB$" anonymous-type patterns.
            return Attribute.IsDefined(t, typeof(System.Runtime.CompilerServices.CompilerGeneratedAttribute), false)
                   && t.IsGenericType
                   && (t.Name.Contains("AnonType") || t.Name.Contains("AnonymousType"))
                   && (t.Name.StartsWith("<>") || t.Name.StartsWith("VB$"));
        }

        /// <summary>
        /// Checks run in order. Null stays null, anonymous objects pass through unwrapped,
        /// DateTime.MinValue becomes null, scalar and Liquid-ready types pass through, and an enum
        /// becomes its name, e.g. DayOfWeek.Monday gives "Monday". Anything else is wrapped.
        /// </summary>
        public static object Dropify(object value)
        {
            if (value == null)
            {
                return null;
            }
            if (IsAnonymousType(value.GetType()))
            {
                return value;
            }
            if (value is DateTime)
            {
                return (DateTime)value == DateTime.MinValue ? null : value;
            }
            if (value is Drop || value is ILiquidizable || value is string
                || value is DateTimeOffset || value is TimeSpan || value is Guid
                || value.GetType().IsPrimitive || value is decimal || value is byte[])
            {
                return value;
            }
            if (value is Enum)
            {
                return value.ToString();
            }
            return new Dropifier(value);
        }

        public override object BeforeMethod(string method)
        {
            // Size and Anzahl return the element count, which is zero for a plain object however
            // many properties it has.
            if (Template.NamingConvention.StringComparer.Equals("Size", method)
                || Template.NamingConvention.StringComparer.Equals("Anzahl", method))
            {
                return this._elements.Count;
            }

            if (Template.NamingConvention.StringComparer.Equals("First", method))
            {
                // On an empty map FirstOrDefault yields a default pair whose Value is null, so
                // First and Last return null.
                var func = this._elements.FirstOrDefault().Value;
                return func == null ? null : Dropify(func());
            }

            if (Template.NamingConvention.StringComparer.Equals("Last", method))
            {
                var func = this._elements.LastOrDefault().Value;
                return func == null ? null : Dropify(func());
            }
            // Anything that is not an integer is treated as a key or property name.
            if (!int.TryParse(method, out var index))
            {
                return FindMember(method);
            }

            // An out-of-range index throws here, while ContainsKey answers false for the same
            // index.
            if (index < 0 || index >= _elements.Count)
            {
                throw new IndexOutOfRangeException("Index out of range");
            }
            // List items are found by their "index" key. Otherwise the entry at that position is
            // used, e.g. "1" on a dictionary with keys a and b gives b's value.
            var element = this._elements.TryGetValue(index.ToString(), out var byKey) ? byKey : this._elements.ElementAt(index).Value;
            return Dropify(element());
        }

        private object FindMember(in string method)
        {
            return Dropify(GetValue(method));
        }

        /// <summary>
        /// Mirrors BeforeMethod: the special names always exist, numeric keys only within the
        /// element range, and other names if either map has them.
        /// </summary>
        public override bool ContainsKey(object name)
        {
            var key = name.ToString();
            if (Template.NamingConvention.StringComparer.Equals("Size", key)
                || Template.NamingConvention.StringComparer.Equals("Anzahl", key)
                || Template.NamingConvention.StringComparer.Equals("First", key)
                || Template.NamingConvention.StringComparer.Equals("Last", key))
            {
                return true;
            }
            if (int.TryParse(key, out var index))
            {
                if (index >= 0 && index < _elements.Count)
                {
                    return true;
                }
                Trace.WriteLine("Zugriff auf unbekannten Index: " + index);
                return false;
            }
            return this._elements.ContainsKey(name.ToString()) || this._objectTree.ContainsKey(name.ToString());
        }

        /// <summary>
        /// Element keys win over property names, so a dictionary entry named like a property hides
        /// that property. Unknown names give null, and the value is returned un-dropified.
        /// </summary>
        public object GetValue(string name)
        {
            if (this._elements != null)
            {
                if (this._elements.TryGetValue(name, out var value) || this._objectTree.TryGetValue(name, out value))
                {
                    return value();
                }
            }

            return null;
        }
    }
}
