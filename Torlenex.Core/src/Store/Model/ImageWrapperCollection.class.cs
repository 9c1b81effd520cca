/*
 * Collects image locations as a set of Uris, each mapped to a list of platform identifiers that
 * starts empty. Items can be added, tested and removed either as strings, which are parsed into
 * Uris, or as Uris. InnerList exposes the same dictionary read-only, so callers see later changes
 * and can fill each identifier list but cannot add or remove locations through it. Enumeration
 * yields the keys, as strings or Uris depending on the interface used.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using Common.Logging;

namespace Torlenex.Core.Store.Model
{
    internal class ImageWrapperCollection : ICollection<string>, ICollection<Uri>
    {
        private readonly IDictionary<Uri, IList<ImagePlattformIdentifier>> _innerList = new Dictionary<Uri, IList<ImagePlattformIdentifier>>();

        public ImageWrapperCollection()
        {
            InnerList = new ReadOnlyDictionary<Uri, IList<ImagePlattformIdentifier>>(_innerList);
        }

        public int Count => _innerList.Count;

        public bool IsReadOnly => _innerList.IsReadOnly;

        public IReadOnlyDictionary<Uri, IList<ImagePlattformIdentifier>> InnerList { get; }

        private static ILog logger => LogManager.GetLogger(typeof(ImageWrapperCollection));


        void ICollection<string>.Add(string item)
        {
            try
            {
                // new Uri throws for text that is not an absolute Uri, and Dictionary.Add throws
                // for a location already present; both are logged and rethrown.
                _innerList.Add(new Uri(item), new List<ImagePlattformIdentifier>());
            }
            catch (Exception ex)
            {
                logger.ErrorFormat("Fehler beim Hinzufügen eines Bildpfaces, {0}", ex, ex.Message);
                throw;
            }
        }

        public void Clear()
        {
            _innerList.Clear();
        }

        bool ICollection<string>.Contains(string item)
        {
            try
            {
                var uri = new Uri(item);
                return _innerList.ContainsKey(uri);
            }
            catch (Exception ex)
            {
                logger.ErrorFormat("Fehler bei Contains eines Bildpfaces, {0}, Path: {1}", ex, ex.Message, item);
                // A path that cannot be parsed reports as present, so a caller that checks
                // Contains before Add skips it instead of reaching Add's exception.
                return true; // make duplicate false positive
            }
        }

        void ICollection<string>.CopyTo(string[] array, int arrayIndex)
        {
            // Copying is not supported, so helpers that rely on ICollection CopyTo, such as
            // ToArray or the List constructor, throw on this collection.
            throw new NotSupportedException();
        }

        bool ICollection<string>.Remove(string item)
        {
            // Unlike Add and Contains, a path that cannot be parsed throws here without being
            // logged.
            var uri = new Uri(item);
            return _innerList.Remove(uri);
        }

        void ICollection<Uri>.Add(Uri item)
        {
            _innerList.Add(item, new List<ImagePlattformIdentifier>());
        }

        bool ICollection<Uri>.Contains(Uri item)
        {
            return _innerList.ContainsKey(item);
        }

        void ICollection<Uri>.CopyTo(Uri[] array, int arrayIndex)
        {
            throw new NotSupportedException();
        }

        bool ICollection<Uri>.Remove(Uri item)
        {
            return _innerList.Remove(item);
        }

        [SuppressMessage("Microsoft.Performance", "CA1804:RemoveUnusedLocals")]
        public IEnumerator GetEnumerator()
        {
            return ((IEnumerable<Uri>)this).GetEnumerator();
        }

        IEnumerator<string> IEnumerable<string>.GetEnumerator()
        {
            return _innerList.Keys.Select(x => x.ToString()).GetEnumerator();
        }

        IEnumerator<Uri> IEnumerable<Uri>.GetEnumerator()
        {
            return _innerList.Keys.GetEnumerator();
        }
    }
}
