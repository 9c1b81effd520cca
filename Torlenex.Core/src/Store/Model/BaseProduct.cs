/*
 * Wraps a product identifier and a price container into one product entity and tracks whether it
 * has unsaved changes. Every IProductIdentifier member, TypeId, Identifier and equality are
 * forwarded to the wrapped identifier, so swapping it through Identity changes how the product is
 * identified and compared. The price properties read and write typed slots of the price container,
 * converting between PriceEntry and MoneyItem. Setters that see a changed value call SetDirty,
 * which raises IsDirty unless an Initialize token has suspended it. The container is also handed
 * SetDirty as its callback.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using Catel.IoC;
using Torlenex.Core.Attributes;
using Torlenex.Core.Model;
using Torlenex.Core.Services.Model;
using Torlenex.Core.Store.Model.Impl;
using Torlenex.Utils.Value;
using Newtonsoft.Json;

#endregion

namespace Torlenex.Core.Store.Model
{
	[Serializable]
	public abstract class BaseProduct : BaseIdentifier, IProductIdentifier
	{
		#region Fields

		/// <summary>
		/// Holds every price slot and the tax rate. Both constructors create it with SetDirty as
		/// its callback, so it exists before any property is touched.
		/// </summary>
		private readonly ProductPriceContainer _productPriceContainer;

		/// <summary>
		/// Target of every forwarded identifier member. It is not readonly because Identity can
		/// replace it.
		/// </summary>
		private IProductIdentifier _productIdentifier;

		private May<string> _serie;

		private bool _setDirtySuspended;

		#endregion

		#region Constructors and Destructors

		protected BaseProduct()
		{
			// The default identifier is created with this product as its owner, before any
			// subclass constructor body has run.
			_productPriceContainer = new ProductPriceContainer(SetDirty);
			_productIdentifier = new ProductIdentifier(this);
		}

		protected BaseProduct(IProductIdentifier identifier)
		{
			_productPriceContainer = new ProductPriceContainer(SetDirty);
			// The supplied identifier is used as is. A null here makes TypeId, Identifier, Equals
			// and every forwarded member throw a NullReferenceException.
			_productIdentifier = identifier;
		}

		#endregion

		#region Public Properties

		public virtual IAdditionalProductInformations AdditionalProductInformations { get; } = new AdditionalProductInformations();

		[ChildEntityProperty]
		public virtual IProductIdentifier ProductIdentifier => _productIdentifier;

		#region IProductIdentifier

		/// <summary>
		/// Reads and writes straight through the container slot, without the comparison and direct
		/// SetDirty call that the sales-price setters below use.
		/// </summary>
		[EntityProperty, JsonIgnore]
		public May<PriceEntry> PurchasePrice
		{
			get => _productPriceContainer[PriceType.PurchasePrice].Select(x => (PriceEntry) x);
			set => _productPriceContainer[PriceType.PurchasePrice] = value.Select(x => (MoneyItem) x);
		}

		/// <summary>
		/// The tax rate lives on the container itself, not in a price slot.
		/// </summary>
		[EntityProperty, JsonIgnore]
		public May<decimal> TaxRate
		{
			get => _productPriceContainer.Tax;
			set => _productPriceContainer.Tax = value;
		}

		/// <summary>
		/// Lets subclasses and the assembly swap the wrapped identifier. TypeId, Identifier,
		/// equality and every forwarded key follow the new one immediately.
		/// </summary>
		protected internal IProductIdentifier Identity
		{
			get => _productIdentifier;
			set => _productIdentifier = value;
		}

		[JsonIgnore]
		public IProductPriceContainer PriceContainer => _productPriceContainer;

		[EntityProperty]
		[Display(Name = "Unverbindliche Preis Empfehlung")]
		[JsonIgnore]
		public May<MoneyItem> RecommdedRetailPrice
		{
			get => PriceContainer[PriceType.RecommdedRetailPrice];
			set
			{
				// The new value is compared with the stored slot first, so assigning an equal
				// price leaves a clean product clean.
				var cur = value.Select(x => x);
				if (PriceContainer[PriceType.RecommdedRetailPrice] == cur) return;
				PriceContainer[PriceType.RecommdedRetailPrice] = cur;
				SetDirty();
			}
		}

		/// <summary>
		/// Uses the same compare-then-mark pattern as RecommdedRetailPrice, after converting the
		/// PriceEntry to a MoneyItem for the slot; EbayPrice and RetailPrice below work the same
		/// way.
		/// </summary>
		[EntityProperty, JsonIgnore]
		[Display(Name = "Amazon Preis", Description = "Der Preis, welcher für Amazon verwendet werden soll")]
		public May<PriceEntry> AmazonPrice
		{
			get => PriceContainer[PriceType.DefaultAmazonSalesPrice].Select(x => (PriceEntry) x);
			set
			{
				var cur = value.Select(x => (MoneyItem) x);
				if (PriceContainer[PriceType.DefaultAmazonSalesPrice] == cur) return;
				PriceContainer[PriceType.DefaultAmazonSalesPrice] = cur;
				SetDirty();
			}
		}

		[EntityProperty, JsonIgnore]
		[Display(Name = "Ebay Preis", Description = "Der Preis, welcher für Ebay Standardmässig verwendet werden soll")]
		public May<PriceEntry> EbayPrice
		{
			get => PriceContainer[PriceType.DefaulteBaySalesPrice].Select(x => (PriceEntry) x);
			set
			{
				var cur = value.Select(x => (MoneyItem) x);
				if (PriceContainer[PriceType.DefaulteBaySalesPrice] == cur) return;
				PriceContainer[PriceType.DefaulteBaySalesPrice] = cur;
				SetDirty();
			}
		}

		[EntityProperty, JsonIgnore]
		[Display(Name = "Standard Verkaufs Preis", Description = "Der Standard Verkaufs Preis")]
		public May<PriceEntry> RetailPrice
		{
			get => PriceContainer[PriceType.RetailPrice].Select(x => (PriceEntry) x);
			set
			{
				var cur = value.Select(x => (MoneyItem) x);
				if (PriceContainer[PriceType.RetailPrice] == cur) return;
				PriceContainer[PriceType.RetailPrice] = cur;
				SetDirty();
			}
		}

		#endregion

		[EntityProperty, Display(Name = "Serie")]
		public virtual May<string> Serie
		{
			get => _serie;
			set
			{
				// Equal values return early, so assigning the same series again does not raise
				// IsDirty.
				if (_serie == value) return;
				_serie = value;
				SetDirty();
			}
		}

		/// <summary>
		/// Obsolete as an error, so any compiled use fails. It maps to the gross amount of
		/// RecommdedRetailPrice.
		/// </summary>
		[EntityProperty]
		[Display(Name = "Unverbindliche Preis Empfehlung")]
		[JsonIgnore]
		[Obsolete("Use `RecommdedRetailPrice` instead. Will be removed in version 4.5.0.", true)]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public May<decimal> Uvp
		{
			get => RecommdedRetailPrice.Select(x => x.GetValueIn(PricePurity.Gross, null));
			// Resolves the price generator from the Catel dependency resolver on every set and
			// builds a gross price from the plain amount.
			set => RecommdedRetailPrice = value.Select(x =>
				this.GetDependencyResolver().Resolve<IPriceGeneratorService>().CreatePrice(x, PricePurity.Gross, null, null));
		}

		#endregion

		#region Other Members

		#region IProductIdentifier Members

		/// <summary>
		/// The explicit IProductIdentifier members below only forward to the wrapped identifier.
		/// They are kept out of JSON because the public ProductIdentifier property carries the same
		/// values. Writing a key through them does not mark the product dirty.
		/// </summary>
		[JsonIgnore]
		May<int> IProductIdentifier.ProductId
		{
			get => _productIdentifier.ProductId;
			set => _productIdentifier.ProductId = value;
		}

		[JsonIgnore]
		May<string> IProductIdentifier.ManufactorProductNumber
		{
			get => _productIdentifier.ManufactorProductNumber;
			set => _productIdentifier.ManufactorProductNumber = value;
		}

		[JsonIgnore]
		bool IProductIdentifier.IsMpnUsable => _productIdentifier.IsMpnUsable;

		[JsonIgnore]
		bool IProductIdentifier.IsSpnUsable => _productIdentifier.IsSpnUsable;

		[JsonIgnore]
		May<string> IProductIdentifier.Manufactor
		{
			get => _productIdentifier.Manufactor;
			set => _productIdentifier.Manufactor = value;
		}

		[JsonIgnore]
		May<string> IProductIdentifier.Asin
		{
			get => _productIdentifier.Asin;
			set => _productIdentifier.Asin = value;
		}

		[JsonIgnore]
		May<string> IProductIdentifier.Isbn
		{
			get => _productIdentifier.Isbn;
			set => _productIdentifier.Isbn = value;
		}

		[JsonIgnore]
		May<string> IProductIdentifier.Upc
		{
			get => _productIdentifier.Upc;
			set => _productIdentifier.Upc = value;
		}

		[JsonIgnore]
		May<string> IProductIdentifier.ProductNumber
		{
			get => _productIdentifier.ProductNumber;
			set => _productIdentifier.ProductNumber = value;
		}

		[JsonIgnore]
		May<string> IProductIdentifier.Ean
		{
			get => _productIdentifier.Ean;
			set => _productIdentifier.Ean = value;
		}

		///<inheritdoc/>
		[JsonIgnore]
		May<string> IProductIdentifier.Gtin
		{
			get => _productIdentifier.Gtin;
			set => _productIdentifier.Gtin = value;
		}

		///<inheritdoc/>
		[JsonIgnore]
		May<string> IProductIdentifier.Epid
		{
			get => _productIdentifier.Epid;
			set => _productIdentifier.Epid = value;
		}

		///<inheritdoc/>
		[JsonIgnore]
		May<string> IProductIdentifier.EbayProductId
		{
			get => _productIdentifier.EbayProductId;
			set => _productIdentifier.EbayProductId = value;
		}

		[JsonIgnore]
		May<string> IProductIdentifier.SupplierProductNumber
		{
			get => _productIdentifier.SupplierProductNumber;
			set => _productIdentifier.SupplierProductNumber = value;
		}

		[JsonIgnore]
		May<string> IProductIdentifier.Supplier
		{
			get => _productIdentifier.Supplier;
			set => _productIdentifier.Supplier = value;
		}

		[JsonIgnore]
		May<int> IProductIdentifier.SupplierId
		{
			get => _productIdentifier.SupplierId;
			set => _productIdentifier.SupplierId = value;
		}

		[JsonIgnore]
		May<string> IProductIdentifier.SupplierNumber
		{
			get => _productIdentifier.SupplierNumber;
			set => _productIdentifier.SupplierNumber = value;
		}

		[JsonIgnore]
		bool IProductIdentifier.HasIdentifier => _productIdentifier.HasIdentifier;

		[JsonIgnore]
		IDictionary<IEntityAdditionalField, object> IProductIdentifier.AdditionalFieldIdentifier =>
			_productIdentifier.AdditionalFieldIdentifier;

		#endregion

		/// <summary>
		///     Flag that determines whether or not the entity is dirty.
		/// </summary>
		[JsonIgnore]
		public bool IsDirty { get; private set; }

		/// <summary>
		/// Reports the wrapped identifier's type, not a product-specific one.
		/// </summary>
		public override Guid TypeId => _productIdentifier.TypeId;

		public override object Identifier
		{
			get => _productIdentifier.Identifier;
			// Ignores assignments, because the identifier value always comes from the wrapped
			// identifier.
			protected set
			{
			}
		}

		/// <summary>
		/// Uses the wrapped identifier's key matching. Another BaseProduct passed here takes part
		/// through its own forwarded keys.
		/// </summary>
		bool IEquatable<IProductIdentifier>.Equals(IProductIdentifier other) => _productIdentifier.Equals(other);

		T IProductIdentifier.GetAdditionalIdentifier<T>(IEntityAdditionalField field) =>
			_productIdentifier.GetAdditionalIdentifier<T>(field);

		#endregion
		#region Methods

		/// <summary>
		/// Only ever sets the flag to true. While an Initialize token is open the call does
		/// nothing, and the change is not recorded afterwards either.
		/// </summary>
		protected void SetDirty()
		{
			if (_setDirtySuspended) return;
			IsDirty = true;
		}

		public override bool Equals(object obj)
		{
			// Equality is the identifier's loose match, so products sharing any single identifier
			// compare equal unless their ProductIds differ.
			return _productIdentifier.Equals(obj);
		}

		/// <summary>
		///     Initializes a new helper that allows multiple changes without raising the <see cref="IsDirty" /> property
		///     repeatedly.
		///     <para />Use the <see cref="IDisposable.Dispose" /> to re-enable the <see cref="IsDirty" /> for this entity.
		/// </summary>
		public IDisposable Initialize()
		{
			// The token sets the suspend flag when it is created and clears it on Dispose. The
			// flag is a single bool, so nested tokens do not stack: disposing the inner token
			// resumes dirty marking while the outer token is still open.
			return new Catel.DisposableToken<BaseProduct>(this, x => x.Instance._setDirtySuspended = true,
				x => x.Instance._setDirtySuspended = false);
		}

		#endregion
	}
}
