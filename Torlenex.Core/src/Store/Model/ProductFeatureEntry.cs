using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using System.Linq;
using Catel;
using Torlenex.Core.Model;
using Torlenex.Utils.Value;

namespace Torlenex.Core.Store.Model
{
    /// <summary>
    /// A variation
    /// </summary>
    [Serializable]
    [DebuggerDisplay("Variation: {Name}, Count: {Count}")]
    public class ProductFeatureEntry : IProductFeatureIdentifier, IList<ProductFeatureEntryValue>, IEquatable<ProductFeatureEntry>
    {
        /// <summary>
        /// Not serialized. Only _index survives serialization.
        /// </summary>
        [NonSerialized]
        private ProductFeatureEntryValue _defaultValue;
        private int? _index;
        private string _name;
        private readonly IList<ProductFeatureEntryValue> _values = new List<ProductFeatureEntryValue>();

        /// <summary>
        /// Initializes a new instance of the <see cref="ProductFeatureEntry"/> class without any values.
        /// </summary>
        public ProductFeatureEntry()
        {
            // A new dimension starts with an empty, non-null name.
            this.Name = string.Empty;
        }

        /// <summary>
        /// Gets or sets the default <see cref="ProductFeatureEntryValue"/>.
        /// </summary>
        /// <value>The default feature entry.</value>
        public ProductFeatureEntryValue DefaultValue
        {
            get => this._defaultValue;
            set
            {
                // Resolves to this dimension's own value with equal text. A value from elsewhere
                // is never stored; an unmatched value clears the default.
                ProductFeatureEntryValue tmp = value != null ?
                    this._values.SingleOrDefault(x => x.Value == value.Value) :
                    null;

                if (tmp != null)
                {
                    this._index = this._values.IndexOf(tmp);
                }
                else
                {
                    this._index = null;
                }

                this._defaultValue = tmp;
            }
        }

        /// <summary>
        /// Gets or sets the name of this variation.
        /// </summary>
        /// <value>The name of the variation.</value>
        [MaxLength(255)]
        public string Name
        {
            get => this._name;
            set
            {
                // The length is checked before trimming, so surrounding whitespace counts toward
                // the 255 limit. Null is allowed and stays null.
                if ((value ?? string.Empty).Length > 255)
                {
                    throw new ValidationException("Die Zeichenkette darf nicht länger als 255 Zeichen sein.");
                }

                this._name = value?.Trim();
            }
        }

        /// <summary>
        /// Gets or sets the number for sortation.
        /// </summary>
        /// <value>The number for sortation.</value>
        /// <remarks>If this is set to <c>null</c> then the item will be appended to the end of the list.</remarks>
        public May<int> Sortierung { get; set; }

        /// <summary>
        /// Gets or sets wether this variation is active and may be used.
        /// </summary>
        public May<bool> Active { get; set; }

        public May<VariationType> Type { get; set; }

        #region IList<ProductFeatureEntryValue>

        /// <inheritdoc />
        public int Count => this._values.Count;

        /// <inheritdoc />
        public bool IsReadOnly => false;

        #endregion

        #region IProductFeatureIdentifier

        /// <inheritdoc />
        int IProductFeatureIdentifier.Identifier { get; set; }

        #endregion

        /// <inheritdoc />
        public ProductFeatureEntryValue this[int index]
        {
            get => this._values[index];
            set => this._values[index] = value;
        }

        public void Add(ProductFeatureEntryValue item)
        {
            // Free-field dimensions take no values. The Type must be set before values are added.
            this.CheckValuesOkay();

            // A value without an owner is adopted. A value owned by another dimension is refused.
            if (item.Owner == null)
            {
                item.Owner = this;
            }

            if (item.Owner != this)
            {
                throw new InvalidOperationException("Dieser wert ist bereits einem anderen ProductFeatureEntry zugeordnet.");
            }

            this._values.Add(item);
        }

        /// <inheritdoc />
        public void Clear()
        {
            this._values.Clear();
        }

        /// <inheritdoc />
        public bool Contains(ProductFeatureEntryValue item)
        {
            return this._values.Contains(item);
        }

        /// <inheritdoc />
        public void CopyTo(ProductFeatureEntryValue[] array, int arrayIndex)
        {
            this._values.CopyTo(array, arrayIndex);
        }

        /// <inheritdoc />
        public bool Remove(ProductFeatureEntryValue item)
        {
            return this._values.Remove(item);
        }

        #region IEnumerable<ProductFeatureEntryValue>

        /// <inheritdoc />
        IEnumerator IEnumerable.GetEnumerator()
        {
            return this._values.GetEnumerator();
        }

        /// <inheritdoc />
        public IEnumerator<ProductFeatureEntryValue> GetEnumerator()
        {
            return this._values.GetEnumerator();
        }

        #endregion

        #region IEquatable<ProductFeatureEntry>

        /// <inheritdoc />
        public bool Equals(ProductFeatureEntry other)
        {
            // Dimensions are equal when their names are equal, case-sensitively. Values are
            // ignored.
            if (other == null)
            {
                return false;
            }

            return this.Name.Equals(other.Name);
        }

        #endregion

        /// <inheritdoc />
        public int IndexOf(ProductFeatureEntryValue item)
        {
            return this._values.IndexOf(item);
        }

        /// <inheritdoc />
        public void Insert(int index, ProductFeatureEntryValue item)
        {
            this._values.Insert(index, item);
        }

        /// <inheritdoc />
        public void RemoveAt(int index)
        {
            this._values.RemoveAt(index);
        }

        /// <summary>
        /// Sets the default value.
        /// </summary>
        /// <param name="valueIndex">The index of the default value.</param>
        public void SetValue(int? valueIndex)
        {
            if (!valueIndex.HasValue)
            {
                this.DefaultValue = null;
                return;
            }

            // An index past the end clears the default instead of throwing. A negative index is
            // passed to the list indexer.
            if (valueIndex.Value >= this._values.Count)
            {
                this.DefaultValue = null;
                return;
            }

            this.DefaultValue = this._values[valueIndex.Value];
        }

        private void CheckValuesOkay()
        {
            switch (this.Type.ElseDefault())
            {
                case VariationType.FreeField:
                case VariationType.DutyFreeField:
                    throw new InvalidOperationException("Bei (Pflicht)-Freifeld Variationen dürfen keine Werte gesetzt werden");
            }
        }

        /// <summary>
        /// Erstellt einen neuen Wert für die ProductFeatureEntry Liste
        /// </summary>
        /// <param name="item">Übergebener String</param>
        public void Add(string item)
        {
            this.Add(item: new ProductFeatureEntryValue(this, item));
        }

        /// <summary>
        /// Entfernt einen String wenn er enthalten ist.
        /// </summary>
        /// <param name="item">Der zu entfernende String</param>
        /// <returns>True wenn der String entfern wurde</returns>
        public bool Remove(string item)
        {
            // The string is converted to a value through the implicit operator and matched by
            // text. A null or empty string makes the Value setter throw.
            return this._values.Remove(item?.Trim());
        }

        /// <inheritdoc />
        public override bool Equals(object obj)
        {
            return this.Equals(obj as ProductFeatureEntry);
        }

        /// <inheritdoc />
        public override int GetHashCode()
        {
            // Consistent with Equals, which compares Name only.
            return this.Name.GetHashCode()*3;
        }
    }
}
