/*
 * Keeps a set of bill-of-material entries whose handling depends on CreationMode. In Replace mode,
 * Add clears each entry's own action mode. In Sync mode, Add stamps entries that have no mode with
 * ItemActionMode.Add, and removals of unknown products are recorded as Remove entries. Setting the
 * mode to Clear empties the set at once and makes later Adds throw. Removing by identifier
 * subtracts a quantity from the matching entry and re-adds the reduced entry through Add, so the
 * current mode applies to it again.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Torlenex.Core.Store.Model.Impl
{
	internal class BillOfMaterialContainer : IBillOfMaterialContainer
    {
	    /// <summary>
	    /// The owner is only null-checked.
	    /// </summary>
	    public BillOfMaterialContainer(SalesProduct owner)
        {
            if (owner == null)
				throw new ArgumentNullException(nameof(owner));
        }

        private readonly ICollection<BillOfMaterialEntry> _entries = new HashSet<BillOfMaterialEntry>();

        #region Implementation of IBillOfMaterialContainer

        /// <inheritdoc />
        public int Count => this._entries.Count;
        
		/// <inheritdoc />
		public ActionCreationMode CreationMode
        {
            get => this._creationMode;
            set
            {
				this._creationMode = value;

                // Only Clear acts on existing entries. Switching to Sync or Replace leaves stored
                // entries and their modes unchanged.
                switch (value)
                {
                    case ActionCreationMode.Sync:
                    case ActionCreationMode.Replace:
                        return;
                    case ActionCreationMode.Clear:
                        this.Clear();
                        return;
                    default:
                        return;
                }
			}
        }
        #endregion

        #region Implementation of ICollection<T>

        /// <inheritdoc />
        bool ICollection<BillOfMaterialEntry>.IsReadOnly => this._entries.IsReadOnly;
        #endregion

        public void Add(IProductIdentifier identifier, decimal value)
        {
            // The entry starts with no mode, and Add then fills or clears it according to
            // CreationMode.
            this.Add(new BillOfMaterialEntry(identifier, value, null));
		}

        public void Add(SalesProduct product, decimal value)
        {
            this.Add(product.ProductIdentifier, value);
        }

        public void Remove(IProductIdentifier identifier)
        {
            if (identifier == null)
                throw new ArgumentNullException(nameof(identifier));
			// decimal.MaxValue removes the whole quantity: an entry of 5 drops to a negative
			// amount and is not re-added. In Sync mode, an unknown identifier is recorded with
			// quantity MaxValue.
			this.Remove(identifier, decimal.MaxValue);
        }

        public void Remove(IProductIdentifier identifier, decimal value)
        {
            if (identifier == null)
                throw new ArgumentNullException(nameof(identifier));
            // Single throws if more than one stored entry has this identifier.
            if (this._entries.Any(x => x.Identifier.Equals(identifier)))
            {
                var oldElement = this._entries.Single(x => x.Identifier.Equals(identifier));
                // Entries are replaced rather than edited. For example, quantity 5 minus 2 stores
                // a new entry of 3 with the old mode; 5 minus 5 gives 0, which is not re-added.
                this.Remove(oldElement);
                var newElement = new BillOfMaterialEntry(oldElement.Identifier, oldElement.Quantity - value, oldElement.Mode);
                if(newElement.Quantity > 0)
					this.Add(newElement);
            }
            else
            {
                // In Replace mode, removing an identifier that is not stored does nothing.
                if (this.CreationMode == ActionCreationMode.Sync)
                    this.Add(new BillOfMaterialEntry(identifier, value, ItemActionMode.Remove));
            }
        }

        public void Remove(SalesProduct product, decimal value)
        {
            if (product == null)
                throw new ArgumentNullException(nameof(product));

            this.Remove(product.ProductIdentifier, value);
        }

        public void Remove(SalesProduct product)
        {
            if (product == null)
                throw new ArgumentNullException(nameof(product));

			this.Remove(product, decimal.MaxValue);
        }


		#region Implementation of ICollection<T>

		public void Add(BillOfMaterialEntry item)
        {
            switch (this.CreationMode)
            {
                // Any mode other than the three listed reaches the default branch and throws
                // ArgumentOutOfRangeException.
                case ActionCreationMode.Replace:
                    ((IBillOfMaterial)item).ClearMode();
                    break;
                case ActionCreationMode.Sync:
                    // An entry that already carries a mode, such as a Remove entry, keeps it.
                    if (item.Mode == null)
                        item = new BillOfMaterialEntry(item.Identifier, item.Quantity, ItemActionMode.Add);
                    break;
                case ActionCreationMode.Clear:
                    throw new NotSupportedException("Einfügen von Elementen nicht erlaubt, wenn Stückliste gelöscht werden soll.");
                default:
					throw new ArgumentOutOfRangeException();
            }

            // The HashSet silently ignores an item equal to one it already holds.
            this._entries.Add(item);
        }

		/// <inheritdoc />
        public void Clear()
        {
			this._entries.Clear();
        }

        /// <inheritdoc />
        public bool Contains(BillOfMaterialEntry item)
        {
            return this._entries.Contains(item);
        }

        /// <inheritdoc />
        public void CopyTo(BillOfMaterialEntry[] array, int arrayIndex)
        {
			this._entries.CopyTo(array, arrayIndex);
        }

        /// <inheritdoc />
        public bool Remove(BillOfMaterialEntry item)
        {
            // Bypasses CreationMode and quantity logic and removes exactly this entry.
            return this._entries.Remove(item);
        }
        #endregion

        #region Implementation of IEnumerable

        /// <inheritdoc />
        IEnumerator IEnumerable.GetEnumerator()
        {
			return this._entries.GetEnumerator();
		}
        #endregion

        #region Implementation of IEnumerable<out BillOfMaterialEntry>

        /// <inheritdoc />
        public IEnumerator<BillOfMaterialEntry> GetEnumerator()
        {
			return this._entries.GetEnumerator();
        }
        #endregion

        #region Private Members

        private ActionCreationMode _creationMode;

        #endregion 
    }
}
