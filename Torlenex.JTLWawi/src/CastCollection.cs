/*
 * Wraps an ICollection of entities so callers see it as a collection of an interface the entities
 * implement. Count, IsReadOnly, Clear and enumeration pass straight to the wrapped collection;
 * Add, Contains and Remove first check that the item is non-null and of the entity type and then
 * cast it down, so the wrapped collection only receives entities.
 */
using System.Collections.Generic;
using Catel;
using System;

namespace Torlenex.JTLWawi
{
    /// <summary>
    /// Represents an implementation of a collection which casts items to their implemented interface.
    /// </summary>
    /// <typeparam name="TInterface">The type of the interface to cast to.</typeparam>
    /// <typeparam name="TEntity">The type of the entity to cast from.</typeparam>
    public class CastCollection<TInterface, TEntity> : ICollection<TInterface>
        where TInterface : class
        where TEntity : class, TInterface
    {
        private readonly ICollection<TEntity> _baseCollection;

        public CastCollection(ICollection<TEntity> baseCollection)
        {
            if (baseCollection == null)
                throw new ArgumentNullException("baseCollection");
            _baseCollection = baseCollection;
        }
        public int Count => _baseCollection.Count;

        public bool IsReadOnly => _baseCollection.IsReadOnly;

        public void Add(TInterface item)
        {
            Argument.IsNotNull(() => item);
            // Guards the downcast on the next line against other implementations of the interface.
            Argument.IsOfType<TInterface>(() => item, typeof(TEntity));
            _baseCollection.Add((TEntity)item);
        }

        public void Clear()
        {
            _baseCollection.Clear();
        }
        public bool Contains(TInterface item)
        {
            Argument.IsNotNull(() => item);
            Argument.IsOfType<TInterface>(() => item, typeof(TEntity));
            return _baseCollection.Contains((TEntity)item);
        }

        public void CopyTo(TInterface[] array, int arrayIndex)
        {
            if (array == null)
                throw new ArgumentNullException("array");
            if (arrayIndex < 0)
                throw new ArgumentOutOfRangeException("arrayIndex");
            // The buffer matches the target's length so entity positions line up with target
            // positions; e.g. target length 5, index 2 and three items fill slots 2 to 4 in both
            // arrays.
            var entities = new TEntity[array.Length];
            _baseCollection.CopyTo(entities, arrayIndex);
            for (var i = arrayIndex; i < arrayIndex + _baseCollection.Count; i++)
                array[i] = entities[i];
        }

        public bool Remove(TInterface item)
        {
            Argument.IsNotNull(() => item);
            Argument.IsOfType<TInterface>(() => item, typeof(TEntity));
            return _baseCollection.Remove((TEntity)item);
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return ((System.Collections.IEnumerable)_baseCollection).GetEnumerator();
        }

        public IEnumerator<TInterface> GetEnumerator()
        {
            // Needs no cast because IEnumerator<T> is covariant and TEntity derives from
            // TInterface.
            return _baseCollection.GetEnumerator();
        }
    }
}
