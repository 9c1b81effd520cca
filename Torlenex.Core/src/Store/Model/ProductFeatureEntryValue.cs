using System;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using Newtonsoft.Json;
using Catel;
using Torlenex.Core.Model;
using Torlenex.Utils.Value;

namespace Torlenex.Core.Store.Model
{
    /// <summary>
    /// A feature value
    /// </summary>
    [Serializable]
    [DebuggerDisplay("Variation: {Owner.Name}, Value: {Value}")]
    public class ProductFeatureEntryValue : IProductFeatureIdentifier, IEquatable<ProductFeatureEntryValue>, IEquatable<string>
    {
        private string _value;

        /// <summary>
        /// Initializes a new instance of the <see cref="ProductFeatureEntryValue"/> class without any parameters set.
        /// </summary>
        public ProductFeatureEntryValue()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ProductFeatureEntryValue"/> class.
        /// </summary>
        /// <param name="owner">The parent instance.</param>
        /// <param name="value">The value to set.</param>
        /// <exception cref="ArgumentNullException"><paramref name="owner"/> is <c>null</c>.</exception>
        /// <exception cref="ArgumentException"><paramref name="value"/> is <c>null</c> or empty.</exception>
        internal ProductFeatureEntryValue(ProductFeatureEntry owner, string value)
        {
            if (owner == null)
            {
                throw new ArgumentNullException(nameof(owner));
            }

            // The value is required; the owner is set first, so the value can be compared against
            // its dimension.
            if (string.IsNullOrEmpty(value))
            {
                throw new ArgumentException("Argument is null or empty", nameof(value));
            }

            this.Owner = owner;
            this.Value = value;
        }

        /// <summary>
        /// Gets or sets the value.
        /// </summary>
        /// <value>The value.</value>
        [MaxLength(255)]
        public string Value
        {
            get => this._value;
            set
            {
                // An empty string is rejected with ArgumentNullException as well.
                if (string.IsNullOrEmpty(value))
                {
                    throw new ArgumentNullException(nameof(this.Value));
                }

                // The length is checked before trimming, so whitespace counts toward the 255
                // limit.
                if (value.Length > 255)
                {
                    throw new ValidationException("Die Zeichenkette darf nicht länger als 255 Zeichen sein.");
                }

                this._value = value.Trim();
            }
        }

        #region IProductFeatureIdentifier
        
        int IProductFeatureIdentifier.Identifier { get; set; }

        #endregion

        /// <summary>
        /// Gets or sets the initial stock of the feature.
        /// </summary>
        /// <value>The initial stock of the feature.</value>
        /// <remarks>This initial stock is only saved but not used.</remarks>
        public May<decimal?> Stock { get; set; }

        /// <summary>
        /// Gets or sets the package contains of the variation value.
        /// </summary>
        /// <value>The package contains.</value>
        public May<decimal?> PackageContains { get; set; }

        /// <summary>
        /// Gets or sets the product number of the variation.
        /// </summary>
        /// <value>The product number of the variation.</value>
        public May<string> ProductNumber { get; set; }

        /// <summary>
        /// Gets or sets the european article number (ean code) of the variation.
        /// </summary>
        /// <value>The european article number (ean code) of the variation.</value>
        public May<string> Ean { get; set; }

        /// <summary>
        /// Gets or sets the url for an image which represents this feature value.
        /// </summary>
        /// <value>The url for an image.</value>
        /// <remarks>The url may also be relative.</remarks>
        public May<Uri> Image { get; set; }

        /// <summary>
        /// Gets or sets the cost for choosing this variation value.
        /// </summary>
        /// <value>The overcharge for the variation value.</value>
        public May<PriceEntry> AdditionalCharge { get; set; }

        /// <summary>
        /// Gets or sets wether this variation is active and may be used.
        /// </summary>
        public May<bool> Active { get; set; }

        /// <summary>
        /// Gets or sets the order to display for the variation selection.
        /// </summary>
        /// <value>The order to display.</value>
        public May<int> Sort { get; set; }

        /// <summary>
        /// Gets or sets the variation instance which objects holds this instance.
        /// </summary>
        /// <value>The variation instance.</value>
		[JsonIgnore]
        public ProductFeatureEntry Owner { get; internal set; }

        #region IEquatable<ProductFeatureEntryValue>

        /// <inheritdoc />
        bool IEquatable<ProductFeatureEntryValue>.Equals(ProductFeatureEntryValue other)
        {
            if (other == null)
            {
                return false;
            }

            // Values compare by text, case-sensitively. The owners are compared only when both are
            // set, so a detached value matches any dimension's value with the same text.
            return this.Value.Equals(other.Value) &&
                   (other.Owner == null || this.Owner == null || other.Owner == this.Owner);
        }

        #endregion

        #region IEquatable<string>

        /// <inheritdoc />
        bool IEquatable<string>.Equals(string other)
        {
            if (string.IsNullOrEmpty(other))
            {
                return false;
            }

            // Compares through a temporary value without an owner, so only the text matters.
            return ((IEquatable<ProductFeatureEntryValue>) this).Equals(new ProductFeatureEntryValue
            {
                Value = other
            });
        }

        #endregion

        /// <inheritdoc />
        public static implicit operator string(ProductFeatureEntryValue entryValue)
        {
            return entryValue?.Value;
        }

        /// <inheritdoc />
        public static implicit operator ProductFeatureEntryValue(string entryValue)
        {
            // A null or empty string throws from the Value setter instead of producing null.
            return new ProductFeatureEntryValue
            {
                Value = entryValue
            };
        }
    }
}
