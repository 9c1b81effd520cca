/*
 * Stores a product's lookup keys as optional values and defines how two products are matched,
 * hashed and printed. Ean and Gtin share one field, and so do Epid and EbayProductId. Only Gtin
 * and EbayProductId are written to JSON, so each shared value is serialized once. Identifier falls
 * back to ProductId, and setting an int identifier also sets ProductId. Equals and GetHashCode
 * check the keys in the same order, and the hash falls back to a per-instance Guid.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Text;
using Torlenex.Core.Attributes;
using Torlenex.Core.Services.Model;
using Torlenex.Utils.Value;
using Newtonsoft.Json;

#endregion

namespace Torlenex.Core.Store.Model
{
	/// <summary>
	/// Holds the lookup keys for a product and matches products on any one shared key, unless
	/// both have a ProductId and these differ.
	/// </summary>
	[Serializable]
	public abstract class BaseProductIdentifier : BaseIdentifier, IProductIdentifier
	{
		#region Constants & Statics

		/// <summary>
		/// Placeholder that ToString prints for any key that is unset or null.
		/// </summary>
		protected const string NotSetValue = "<NOT SET>";

		#endregion

		[JsonIgnore]
		private readonly BaseProduct _product;

		private May<string> _ebayProductId;

		private May<string> _gtin;

		private object _identifier;

		/// <summary>
		/// Random for each instance. Equals uses it to let an identifier match itself, and
		/// GetHashCode uses it when no key is set, so two empty identifiers hash differently.
		/// </summary>
		private readonly Guid _uniqueInstanceIdentifier = Guid.NewGuid();

		///<inheritdoc/>
		public IDictionary<IEntityAdditionalField, object> AdditionalFieldIdentifier { get; } =
			new Dictionary<IEntityAdditionalField, object>();

		///<inheritdoc/>
		protected BaseProductIdentifier(BaseProduct product)
		{
			_product = product;
		}

		/// <summary>Initializes an empty Product</summary>
		protected BaseProductIdentifier()
		{
		}

		#region Properties

		///<inheritdoc/>
		[JsonIgnore]
		public override Guid TypeId => TypeIdentifiers.ProductIdentifier;

		///<inheritdoc/>
		[JsonIgnore]
		public override object Identifier
		{
			// An explicitly set identifier takes precedence. Otherwise the getter returns the
			// boxed ProductId, or null when neither is set.
			get => _identifier ?? ProductId.Select(x => (object) x).ElseDefault();

			protected set
			{
				// An int also becomes the ProductId: setting 42 gives ProductId 42 and Identifier
				// 42. A string is stored without touching ProductId.
				if (value is int) ProductId = (May<int>) (int) value;

				_identifier = value;
			}
		}

		///<inheritdoc/>
		[JsonProperty(DefaultValueHandling = DefaultValueHandling.Ignore)]
		public virtual May<int> ProductId { get; set; }

		///<inheritdoc/>
		[JsonProperty(DefaultValueHandling = DefaultValueHandling.Ignore)]
		public virtual May<string> ManufactorProductNumber { get; set; }

		/// <summary>
		/// A manufacturer part number counts as a key only together with the manufacturer.
		/// </summary>
		[JsonIgnore]
		public bool IsMpnUsable => ManufactorProductNumber.HasValue && Manufactor.HasValue;

		/// <summary>
		/// A supplier part number counts as a key only together with at least one supplier key:
		/// name, id or number.
		/// </summary>
		[JsonIgnore]
		public bool IsSpnUsable => SupplierProductNumber.HasValue &&
		                           (Supplier.HasValue || SupplierId.HasValue || SupplierNumber.HasValue);

		[JsonProperty(DefaultValueHandling = DefaultValueHandling.Ignore)]
		public virtual May<string> Manufactor { get; set; }

		[JsonProperty(DefaultValueHandling = DefaultValueHandling.Ignore)]
		public virtual May<string> Asin { get; set; }

		[JsonProperty(DefaultValueHandling = DefaultValueHandling.Ignore)]
		public virtual May<string> Isbn { get; set; }

		[JsonProperty(DefaultValueHandling = DefaultValueHandling.Ignore)]
		public virtual May<string> Upc { get; set; }

		[JsonProperty(DefaultValueHandling = DefaultValueHandling.Ignore)]
		public virtual May<string> ProductNumber { get; set; }

		/// <summary>
		/// Alias of Gtin over the same field. It is hidden from JSON so the value is written once,
		/// under Gtin.
		/// </summary>
		[JsonIgnore]
		public virtual May<string> Ean
		{
			get => _gtin;
			set => _gtin = value;
		}

		[JsonProperty(DefaultValueHandling = DefaultValueHandling.Ignore)]
		public virtual May<string> Gtin
		{
			get => _gtin;
			set => _gtin = value;
		}

		/// <summary>
		/// Alias of EbayProductId over the same field, hidden from JSON for the same reason.
		/// </summary>
		[JsonIgnore]
		public virtual May<string> Epid
		{
			get => _ebayProductId;
			set => _ebayProductId = value;
		}

		[JsonProperty(DefaultValueHandling = DefaultValueHandling.Ignore)]
		public virtual May<string> EbayProductId
		{
			get => _ebayProductId;
			set => _ebayProductId = value;
		}

		[JsonProperty(DefaultValueHandling = DefaultValueHandling.Ignore)]
		public May<string> SupplierProductNumber { get; set; }

		[JsonProperty(DefaultValueHandling = DefaultValueHandling.Ignore)]
		public May<string> Supplier { get; set; }

		[JsonProperty(DefaultValueHandling = DefaultValueHandling.Ignore)]
		public May<int> SupplierId { get; set; }

		[JsonProperty(DefaultValueHandling = DefaultValueHandling.Ignore)]
		public May<string> SupplierNumber { get; set; }

		///<inheritdoc/>
		[JsonIgnore]
		public bool HasIdentifier => ProductId.HasValue || IsMpnUsable || IsSpnUsable || Asin.HasValue || Upc.HasValue ||
		                             ProductNumber.HasValue || _gtin.HasValue || _ebayProductId.HasValue;

		///<inheritdoc/>
		public bool Equals(IProductIdentifier other)
		{
			if (other == null) return false;
			// Matches on the first equal key. Unset values never count as a match. Two ProductIds
			// decide alone, so products with different ProductIds never match on another key.
			if (ProductId.HasValue && other.ProductId.HasValue) return ProductId == other.ProductId;

			// Reached only when at least one side lacks a ProductId. At that point the very same
			// instance always matches.
			var options = other as ProductIdentifier;
			if (options != null)
			{
				if (_uniqueInstanceIdentifier.Equals(options._uniqueInstanceIdentifier)) return true;
			}

			// With the base properties, Ean and Gtin read the same field, so a Gtin on one side
			// matches an Ean of equal value on the other.
			if (Ean.HasValue && other.Ean == Ean) return true;
			if (ProductNumber.HasValue && other.ProductNumber == ProductNumber) return true;
			// This branch compares only SupplierProductNumber and Supplier, even when IsSpnUsable
			// was satisfied by SupplierId or SupplierNumber.
			if (IsSpnUsable &&
			    other.SupplierProductNumber == SupplierProductNumber && other.Supplier == Supplier) return true;
			if (IsMpnUsable && other.ManufactorProductNumber == ManufactorProductNumber && other.Manufactor == Manufactor) return true;
			if (Upc.HasValue && other.Upc == Upc) return true;
			if (Asin.HasValue && other.Asin == Asin) return true;
			if (Isbn.HasValue && other.Isbn == Isbn) return true;
			if (Epid.HasValue && other.Epid == Epid) return true;

			return false;
		}

		///<inheritdoc/>
		public virtual T GetAdditionalIdentifier<T>(IEntityAdditionalField field)
		{
			// A missing field yields default(T). A stored value of another type makes the cast
			// throw, and a null field makes the dictionary lookup throw.
			if (AdditionalFieldIdentifier.TryGetValue(field, out var result)) return (T) result;
			return default;
		}

		#endregion

		public override int GetHashCode()
		{
			// Hashes the first key present, in the order ProductId, Ean, ProductNumber, supplier
			// pair, manufacturer pair, Upc, Asin, Isbn, Epid, and falls back to the instance Guid.
			// For example, an identifier holding only the Asin "B1" hashes as "B1".GetHashCode().
			return May
				.Else(May.Else(May.Else(May.Else(May.Else(May.Else(May.Else(May.Else(May.Else(ProductId.Select(x => x.GetHashCode()),
							Ean.Select(x => x.GetHashCode())),
						ProductNumber.Select(x => x.GetHashCode())),
					May.Combine(SupplierProductNumber, Supplier, Tuple.Create).Select(x => x.GetHashCode())),
				May.Combine(ManufactorProductNumber, Manufactor, Tuple.Create).Select(x => x.GetHashCode())),
				Upc.Select(x => x.GetHashCode())),
				Asin.Select(x => x.GetHashCode())),
				Isbn.Select(x => x.GetHashCode())),
				Epid.Select(x => x.GetHashCode())),
				_uniqueInstanceIdentifier.GetHashCode());
		}

		public override string ToString()
		{
			var stringBuilder = new StringBuilder();
			// For an identifier with only ProductId 42 this produces "ProductId: 42, EAN: <NOT
			// SET>, Supplier: <NOT SET>, SPN: <NOT SET>, Manufactor: <NOT SET>, MPN: <NOT SET>".
			stringBuilder.AppendFormat("{0}: {1}, ", nameof(ProductId), ProductId.Select(x => x.ToString()).Else(NotSetValue));
			// The inner fallback covers a string that is present but null.
			stringBuilder.AppendFormat("{0}: {1}, ", "EAN", Ean.Select(x => x?.ToString() ?? NotSetValue).Else(NotSetValue));

			// SupplierId is printed in place of the supplier name whenever it is set.
			if (SupplierId.HasValue)
				stringBuilder.AppendFormat("{0}: {1}, ", nameof(SupplierId),
					SupplierId.Select(x => x.ToString()).Else(NotSetValue));
			else
				stringBuilder.AppendFormat("{0}: {1}, ", nameof(Supplier), Supplier.Select(x => x?.ToString() ?? NotSetValue).Else(NotSetValue));
			stringBuilder.AppendFormat("{0}: {1}, ", "SPN", SupplierProductNumber.Select(x => x?.ToString() ?? NotSetValue).Else(NotSetValue));

			stringBuilder.AppendFormat("{0}: {1}, ", nameof(Manufactor), Manufactor.Select(x => x?.ToString() ?? NotSetValue).Else(NotSetValue));
			stringBuilder.AppendFormat("{0}: {1}", "MPN", ManufactorProductNumber.Select(x => x?.ToString() ?? NotSetValue).Else(NotSetValue));

			// Additional fields follow MPN directly, with no separator before or between them.
			foreach (var additionalQueryPart in AdditionalFieldIdentifier)
				stringBuilder.AppendFormat("{0}[{1}]: {2}", additionalQueryPart.Key.Name,additionalQueryPart.Key.Identifier, additionalQueryPart.Value);

			return stringBuilder.ToString();
		}
	}
}
