/*
 * Maps each bill-of-material type to a container owned by one sales product, creating the
 * container the first time the indexer is read for that type. All members share one reader/writer
 * lock. Count, Keys, ContainsKey and enumeration take a read lock and return counts, flags or
 * array copies. The indexer takes an upgradeable read lock and upgrades to a write lock only to
 * add a missing entry. Only the indexer creates entries, so the other members see only types
 * already requested through it.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace Torlenex.Core.Store.Model.Impl
{
	/// <summary>
	/// Lazily creates one container per bill-of-material type, guarded by a reader/writer lock.
	/// </summary>
	internal class BillOfMaterialContainerWrapper : IBillOfMaterialContainerCollector
    {
	    /// <summary>
	    /// Passed to each container the indexer creates, so all containers here share the same
	    /// owning product.
	    /// </summary>
	    private readonly SalesProduct _owner;
        /// <summary>
        /// Holds at most one container per type; this class only adds entries and never removes
        /// them.
        /// </summary>
        private readonly IDictionary<BillOfMaterialType, BillOfMaterialContainer> _billOfMaterialContainers;
        /// <summary>
        /// Guards the dictionary for every member; it is disposed only in the finalizer.
        /// </summary>
        private readonly ReaderWriterLockSlim _lock = new ReaderWriterLockSlim();

        public BillOfMaterialContainerWrapper(SalesProduct owner)
        {
            this._billOfMaterialContainers = new Dictionary<BillOfMaterialType, BillOfMaterialContainer>();
            this._owner = owner;
        }

        #region Implementation of IBillOfMaterialContainerCollector

        /// <inheritdoc />
        public int Count
        {
            get
            {
                try
                {
                    this._lock.EnterReadLock();
                    // Counts only the types created so far: 0 right after construction, and 1 once
                    // the indexer has been read for any one type, however often.
                    return this._billOfMaterialContainers.Count;
                }
                finally
                {
                    this._lock.ExitReadLock();
                }
            }
        }

        /// <inheritdoc />
        public IBillOfMaterialContainer this[BillOfMaterialType key]
        {
            get
            {
                try
                {
                    // An upgradeable read lock lets the check and insert below happen without
                    // another writer slipping in between.
                    this._lock.EnterUpgradeableReadLock();
                    // Only one thread can hold the upgradeable lock at a time, so a second caller
                    // asking for the same missing type waits, then finds the key here and skips
                    // the Add.
                    if (!this._billOfMaterialContainers.ContainsKey(key))
                    {
                        try
                        {
                            // Upgrading waits for current readers to leave; the upgradeable lock
                            // stays held after the write lock is released, so the lookup below
                            // sees the new entry.
                            this._lock.EnterWriteLock();
                            this._billOfMaterialContainers.Add(key, new BillOfMaterialContainer(this._owner));
                        }
                        finally
                        {
                            this._lock.ExitWriteLock();
                        }
                    }

                    if (this._billOfMaterialContainers.TryGetValue(key, out var result))
                        return result;

                }
                finally
                {
                    this._lock.ExitUpgradeableReadLock();
                }
                // Reached only if the lookup fails after insertion, which the lock rules out.
                return null;
            }
        }

        /// <inheritdoc />
        public ICollection<BillOfMaterialType> Keys
        {
            get
            {
                try
                {
                    this._lock.EnterReadLock();
                    // Copying the keys makes the returned collection a snapshot, unchanged by
                    // later inserts and readable without the lock.
                    return this._billOfMaterialContainers.Keys.ToArray();
                }
                finally
                {
                    this._lock.ExitReadLock();
                }
            }
        }

        /// <inheritdoc />
        public bool ContainsKey(BillOfMaterialType key)
        {
            try
            {
                this._lock.EnterReadLock();
                // Returns false for a type the indexer has not yet been asked for, even though the
                // indexer would create it on demand.
                return this._billOfMaterialContainers.ContainsKey(key);
            }
            finally
            {
                this._lock.ExitReadLock();
            }
        }
        #endregion

        #region Implementation of IEnumerable

        /// <inheritdoc />
        IEnumerator IEnumerable.GetEnumerator()
        {
			// Delegates to the generic enumerator, so the non-generic path also walks a snapshot.
			return this.GetEnumerator();
		}
        #endregion

        #region Implementation of IEnumerable<out KeyValuePair<BillOfMaterialType,IBillOfMaterialContainer>>

        /// <inheritdoc />
        public IEnumerator<KeyValuePair<BillOfMaterialType, IBillOfMaterialContainer>> GetEnumerator()
        {
            try
            {
                this._lock.EnterReadLock();
                // Copied to an array under the lock, so callers enumerate a snapshot after the
                // lock is released.
                return this._billOfMaterialContainers.Select(x => new KeyValuePair<BillOfMaterialType, IBillOfMaterialContainer>(x.Key, x.Value)).ToArray().AsEnumerable().GetEnumerator();
            }
            finally
            {
                this._lock.ExitReadLock();
            }
        }
        #endregion

        ~BillOfMaterialContainerWrapper()
		{
			// The lock is released by the finalizer, since the class does not implement
			// IDisposable.
			this._lock.Dispose();
		}
	}
}
