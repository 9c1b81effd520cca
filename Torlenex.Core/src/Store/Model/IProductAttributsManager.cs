/*
 * Attributes keyed by name and enumerable as pairs, with an indexer, Add overloads that return the
 * new IAttribute (one taking an IConvertible value), and bool results for lookup and removal.
 */
using System;
using System.Collections.Generic;

namespace Torlenex.Core.Store.Model
{
    public interface IProductAttributsManager : IEnumerable<KeyValuePair<string, IAttribute>>
    {
        int Count { get; }

        IAttribute this[string name] { get; set; }

        IAttribute Add(string name);

        IAttribute Add<T>(string name, T value) where T : IConvertible;

        bool ContainsKey(string name);

        bool Remove(string name);
    }
}
