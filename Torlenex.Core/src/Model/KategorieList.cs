/*
 * KategorieList stores categories as an ordered list of path segment lists and exposes the same
 * items three ways: as segment lists, as segment arrays, and as single strings whose segments are
 * joined with KategoryItem.KategorieSplitter. Joined strings are split back on that splitter when
 * written. Most array and list overloads join their argument and forward to the string overload,
 * so lookups and removals match on the joined text. Contains and Remove compare ignoring case,
 * while IndexOf compares exactly. The string enumerator and indexer return joined text built fresh
 * on each call.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Catel;
using JetBrains.Annotations;
using Torlenex.Core.Saver;

namespace Torlenex.Core.Model
{
    internal class KategorieList
        : IList<string>, IList<string[]>, IList<IList<string>>
    {
        /// <summary>
        /// Holds every entry. Add(IList&lt;string&gt;) stores the caller's list itself, so later
        /// changes to that list show up here. The other writers store a new list built from an
        /// array or a split string.
        /// </summary>
        private readonly IList<IList<string>> _innerList = new List<IList<string>>();

        IList<string> IList<IList<string>>.this[int index]
        {
            get => _innerList[index];
            set => _innerList[index] = value;
        }

        string[] IList<string[]>.this[int index]
        {
            get => _innerList[index].ToArray();
            // Stores a new list built from the array, so later changes to the array do not affect
            // the entry.
            set => _innerList[index] = value.ToList();
        }

        public string this[int index]
        {
            get => string.Join(KategoryItem.KategorieSplitter, _innerList[index]);
            set
            {
                Argument.IsNotNull(() => value);
                // Splitting with StringSplitOptions.None keeps empty segments, so a leading,
                // trailing or doubled splitter produces empty strings in the stored list.
                _innerList[index] = value.Split(new[] { KategoryItem.KategorieSplitter }, StringSplitOptions.None)
                    .ToList();
            }
        }

        public int Count => _innerList.Count;
        public bool IsReadOnly => _innerList.IsReadOnly;

        public void Add(IList<string> item)
        {
            _innerList.Add(item);
        }

        /// <summary>
        /// Goes through Contains(string[]) and then Contains(string), so the match is on the joined
        /// text, ignoring case.
        /// </summary>
        public bool Contains(IList<string> item)
            => Contains(item.ToArray());

        public void CopyTo(IList<string>[] array, int arrayIndex)
        {
            _innerList.CopyTo(array, arrayIndex);
        }

        /// <summary>
        /// Like Contains, this is forwarded down to Remove(string), so it removes the first entry
        /// whose joined text matches, whether or not it is the same list instance.
        /// </summary>
        public bool Remove(IList<string> item)
            => Remove(item.ToArray());

        public void Add(string[] item)
        {
            Add(item.ToList());
        }

        public bool Contains(string[] item)
            => Contains(string.Join(KategoryItem.KategorieSplitter, item));

        public void CopyTo(string[][] array, int arrayIndex)
        {
            _innerList.Select(t => t.ToArray())
                .ToArray()
                .CopyTo(array, arrayIndex);
        }

        public bool Remove(string[] item)
            => Remove(string.Join(KategoryItem.KategorieSplitter, item));

        public void Add(string item)
        {
            Argument.IsNotNull(() => item);
            Add(item.Split(new[] { KategoryItem.KategorieSplitter },
                StringSplitOptions.None)
                .ToList());
        }

        public void Clear()
        {
            _innerList.Clear();
        }

        public bool Contains(string item)
            => _innerList.Any(x => string.Join(KategoryItem.KategorieSplitter, x)
                                       .Equals(item,
                                           StringComparison.InvariantCultureIgnoreCase));

        public void CopyTo(string[] array, int arrayIndex)
        {
            _innerList.Select(t => string.Join(KategoryItem.KategorieSplitter, t))
                .ToArray()
                .CopyTo(array, arrayIndex);
        }

        public bool Remove(string item)
        {
            // FirstOrDefault gives null when nothing matches, and removing null from the inner
            // list removes nothing and returns false.
            IList<string> remove = _innerList.FirstOrDefault(x => string.Join(KategoryItem.KategorieSplitter, x)
                                                                      .Equals(item,
                                                                          StringComparison.InvariantCultureIgnoreCase));
            return _innerList.Remove(remove);
        }

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

        IEnumerator<IList<string>> IEnumerable<IList<string>>.GetEnumerator() => _innerList.GetEnumerator();

        IEnumerator<string[]> IEnumerable<string[]>.GetEnumerator()
            => _innerList.Select(t => t.ToArray())
                .GetEnumerator();

        public IEnumerator<string> GetEnumerator()
            => _innerList.Select(t => string.Join(KategoryItem.KategorieSplitter, t))
                .GetEnumerator();

        public int IndexOf(IList<string> item) => IndexOf(item.ToArray());

        /// <summary>
        /// Joins the segments and then Insert(int, string) splits them again. A segment that itself
        /// contains the splitter is therefore stored as several segments.
        /// </summary>
        public void Insert(int index, IList<string> item)
        {
            Insert(index, item.ToArray());
        }

        public int IndexOf(string[] item) => IndexOf(string.Join(KategoryItem.KategorieSplitter, item));

        public void Insert(int index, string[] item)
        {
            Insert(index, string.Join(KategoryItem.KategorieSplitter, item));
        }

        /// <summary>
        /// TakeWhile counts the entries that come before the first exact match. A count equal to
        /// Count means no entry matched, so -1 is returned. For three entries whose second joins to
        /// item, the count stops at 1 and 1 is returned. The != test is case-sensitive. The join
        /// runs a second time to produce the result.
        /// </summary>
        public int IndexOf(string item)
            => _innerList.Select(t => string.Join(KategoryItem.KategorieSplitter, t))
                   .TakeWhile(i => i != item)
                   .Count()
                == _innerList.Count
                ? -1
                : _innerList.Select(t => string.Join(KategoryItem.KategorieSplitter, t))
                    .TakeWhile(i => i != item)
                    .Count();

        public void Insert(int index, string item)
        {
            Argument.IsNotNull(() => item);
            _innerList.Insert(index, item.Split(new[] { KategoryItem.KategorieSplitter }, StringSplitOptions.None)
                .ToList());
        }

        public void RemoveAt(int index)
        {
            _innerList.RemoveAt(index);
        }
    }
}
