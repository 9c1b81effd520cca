/*
 * Mutable implementation of IVariationTuple that carries an item, its variation strings, its base
 * name and its group id.
 */
using System;

namespace Torlenex.Core.Saver.Differ
{
    internal class VariationTuple<T> : IVariationTuple<T>
    {
        public T Item { get; set; }
        public string[] Variations { get; set; }
        public bool SingleVariationDimension { get; set; }
        public string BaseName { get; set; }
        public Guid GroupId { get; set; }
    }
}
