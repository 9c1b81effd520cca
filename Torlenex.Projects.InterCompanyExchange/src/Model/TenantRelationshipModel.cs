/*
 * Holds one supplier-to-customer tenant relationship row, which Entity Framework maps to table
 * IceTenantRelationship in schema Torlenex, with the ids and on/off flags stored for that pair of
 * tenants. Most properties read and write through Catel's GetValue and SetValue against the
 * PropertyData fields registered near the end, so each such property needs a matching
 * registration. A few are plain auto-properties, and the NotMapped ones live only in memory.
 * ShipmentMethodMapping queries a shipment-method id map through a repository on first read and
 * caches it per TenantCustomerId. Comparison with another model uses Id alone.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using Catel.Data;
using JetBrains.Annotations;
using Torlenex.Projects.InterCompanyExchange.Repositories;
using Torlenex.Projects.InterCompanyExchange.Storage;

namespace Torlenex.Projects.InterCompanyExchange.Model
{
	/// <summary>
	/// Diese Klasse stellt das Datenmodell für die jeweils auf der anderen Datenbank vorhandene Beziehung des Tenants dar.
	/// </summary>
	[Table("IceTenantRelationship", Schema = "Torlenex")]
	[UsedImplicitly]
	public class TenantRelationshipModel : ModelBase, IEquatable<TenantRelationshipModel>
	{
		/// <summary>
		/// Starts the navigation collection as an empty HashSet so it is never null; the property
		/// has no setter, so this is the only place it is assigned.
		/// </summary>
		public TenantRelationshipModel()
		{
			StockUpdateModels = new HashSet<DataUpdateModel>();
		}

		/// <summary>
		/// The database generates the key on insert, so a new instance holds the default Guid until
		/// it has been saved.
		/// </summary>
		[Key, DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		public Guid Id
		{
			get { return GetValue<Guid>(IdProperty); }
			set { SetValue(IdProperty, value); }
		}

		/// <summary>
		/// Each [Column, Index] property gets its own single-column database index through Entity
		/// Framework's index attribute.
		/// </summary>
		[Column, Index]
		public int TenantCustomerId
		{
			get { return GetValue<int>(TenantCustomerIdProperty); }
			set { SetValue(TenantCustomerIdProperty, value); }
		}

		[Column, Index]
		public int TenantSupplierId
		{
			get { return GetValue<int>(TenantSupplierIdProperty); }
			set { SetValue(TenantSupplierIdProperty, value); }
		}

		[Column, Index]
		public int SupplierId
		{
			get { return GetValue<int>(SupplierIdProperty); }
			set { SetValue(SupplierIdProperty, value); }
		}

		[Column, Index]
		public int CustomerId
		{
			get { return GetValue<int>(CustomerIdProperty); }
			set { SetValue(CustomerIdProperty, value); }
		}

		/// <summary>
		/// NotMapped: the value lives only on this instance and is never written to the table, so
		/// it reads false again after a reload.
		/// </summary>
		[NotMapped]
		public bool CustomerAuto
		{
			get { return GetValue<bool>(CustomerAutoProperty); }
			set { SetValue(CustomerAutoProperty, value); }
		}

		[NotMapped]
		public bool SupplierAuto
		{
			get { return GetValue<bool>(SupplierAutoProperty); }
			set { SetValue(SupplierAutoProperty, value); }
		}

		/// <summary>
		/// Entity Framework limits the column to 100 characters, and its validation rejects longer
		/// values on save.
		/// </summary>
		[MaxLength(100)]
		public string OwnerContext
		{
			get { return GetValue<string>(OwnerContextProperty); }
			set { SetValue(OwnerContextProperty, value); }
		}

		[Column, Index]
		public int PaymentMethodId
		{
			get { return GetValue<int>(PaymentMethodIdProperty); }
			set { SetValue(PaymentMethodIdProperty, value); }
		}

		/// <summary>
		/// Backed by ShipmentMethodIdProperty, whose name differs from this property's name.
		/// </summary>
		[Column, Index]
		public int DefaultShipmentMethodId
		{
			get { return GetValue<int>(ShipmentMethodIdProperty); }
			set { SetValue(ShipmentMethodIdProperty,value); }
		}

		[Column, Index]
		public int DropshippingShipmentMethodId
		{
			get { return GetValue<int>(DropshippingShipmentMethodIdProperty); }
			set { SetValue(DropshippingShipmentMethodIdProperty, value); }
		}

		/// <summary>
		/// Nullable, unlike the other shipment ids, so the column allows NULL and an unset value
		/// reads as null rather than 0.
		/// </summary>
		[Column, Index]
		public int? CustomerShipmentMethodId
		{
			get { return GetValue<int?>(CustomerShipmentMethodIdProperty); }
			set { SetValue(CustomerShipmentMethodIdProperty, value); }
		}

		public bool TaxGroup
		{
			get { return GetValue<bool>(TaxGroupProperty); }
			set { SetValue(TaxGroupProperty, value); }
		}

		/// <summary>
		/// Concurrency token: Entity Framework adds the loaded row version to the conditions of its
		/// UPDATE and DELETE statements, so saving a row that changed elsewhere since loading
		/// throws a concurrency exception. It is a plain auto-property, not registered with Catel.
		/// </summary>
		[Timestamp]
		public byte[] RowVersion { get; set; }

		[Column]
		public bool OrderExchangeEnabled
		{
			get { return GetValue<bool>(OrderExchangeEnabledProperty); }
			set { SetValue(OrderExchangeEnabledProperty, value); }
		}



		[Column]
		public bool StockSyncEnabled
		{
			get { return GetValue<bool>(StockSyncEnabledProperty); }
			set { SetValue(StockSyncEnabledProperty, value); }
		}

		/// <summary>
		/// Backed by ArticleDataSyncProperty; the registration name differs from the property name.
		/// </summary>
		[Column]
		public bool CatalogDataSync
		{
			get { return GetValue<bool>(ArticleDataSyncProperty); }
			set { SetValue(ArticleDataSyncProperty, value); }
		}

		[Column]
		public int SyncShopId
		{
			get { return GetValue<int>(SyncShopIdProperty); }
			set { SetValue(SyncShopIdProperty, value); }
		}

		/// <summary>
		/// Plain auto-property outside Catel's store, so it has no registered default and raises no
		/// Catel change notification, though Entity Framework still maps it.
		/// </summary>
		public bool IsSharedShop { get; set; }

		/// <summary>
		/// Getter-only navigation collection: callers add and remove items instead of replacing it.
		/// </summary>
		public virtual ICollection<DataUpdateModel> StockUpdateModels { get; }

		[NotMapped]
		public bool ShopAuto
		{
			get { return GetValue<bool>(ShopAutoProperty); }
			set { SetValue(ShopAutoProperty, value); }
		}

		public bool CollectiveInvoiceEnabled
		{
			get { return GetValue<bool>(CollectiveInvoiceEnabledProperty); }
			set { SetValue(CollectiveInvoiceEnabledProperty, value); }
		}

		public decimal OrderDiscount
		{
			get { return GetValue<decimal>(OrderDiscountProperty); }
			set { SetValue(OrderDiscountProperty, value); }
		}

		public bool UseOnlyOwnStock
		{
			get { return GetValue<bool>(UseOnlyOwnStockProperty); }
			set { SetValue(UseOnlyOwnStockProperty, value); }
		}

		public int TimeForPayment
		{
			get { return GetValue<int>(TimeForPaymentProperty); }
			set { SetValue(TimeForPaymentProperty, value); }
		}

		[Column]
		public bool PriceSyncEnabled
		{
			get { return GetValue<bool>(PriceSyncEnabledProperty); }
			set { SetValue(PriceSyncEnabledProperty, value); }
		}

		[Column]
		public DivisibleState DivisibleHandling
		{
			get { return GetValue<DivisibleState>(DivisibleHandlingProperty); }
			set { SetValue(DivisibleHandlingProperty, value); }
		}

		[Column]
		public bool Deleted
		{
			get { return GetValue<bool>(DeletedProperty); }
			set { SetValue(DeletedProperty, value); }
		}

		public bool UpdateStockOnlyIfChanged
		{
			get { return GetValue<bool>(UpdateStockOnlyIfChangedProperty); }
			set { SetValue(UpdateStockOnlyIfChangedProperty, value); }
		}

		public bool AddAvailableLocked
		{
			get { return GetValue<bool>(AddAvailableLockedProperty); }
			set { SetValue(AddAvailableLockedProperty, value); }
		}

		public bool RespectIncomingStock
		{
			get { return GetValue<bool>(RespectIncomingStockProperty); }
			set { SetValue(RespectIncomingStockProperty, value); }
		}

		/// <summary>
		/// Unmapped flag that exists for this instance only and is lost on reload.
		/// </summary>
		[NotMapped]
		public bool ForceDelete
		{
			get { return GetValue<bool>(ForceDeleteProperty); }
			set { SetValue(ForceDeleteProperty, value); }
		}

		public bool SyncInvoices
		{
			get { return GetValue<bool>(SyncInvoicesProperty); }
			set { SetValue(SyncInvoicesProperty, value); }
		}

		public bool BlockDirectInvoiceCreation
		{
			get { return GetValue<bool>(BlockDirectInvoiceCreationProperty); }
			set { SetValue(BlockDirectInvoiceCreationProperty, value); }
		}

		public bool UseRealStock
		{
			get { return GetValue<bool>(UseRealStockProperty); }
			set { SetValue(UseRealStockProperty, value); }
		}

		/// <summary>
		/// Returns MappedSenderId to MappedRecieverId for mapping rows whose sender is
		/// TenantSupplierId, whose receiver is TenantCustomerId and whose SenderId is above 0.
		/// Example: with supplier 5 and customer 7, rows (5, 7, SenderId 3, 10→20) and (5, 7,
		/// SenderId 0, 11→21) give {10: 20}. The cache is keyed on TenantCustomerId alone, so
		/// changing only TenantSupplierId returns the earlier map.
		/// </summary>
		[NotMapped]
		public Dictionary<int, int> ShipmentMethodMapping
		{
			get
			{
				Dictionary<int, int> shipMapping;
				// While TenantCustomerId is 0 it equals the key's initial 0, so no query runs and
				// the field's initial null is returned.
				if (_tenantCustomerId != TenantCustomerId)
				{
					// The key is stored before the query and cleared again when the query fails,
					// so the error reaches the caller and the next read queries again.
					_tenantCustomerId = TenantCustomerId;
					// A fresh unit of work is created for each load and disposed when the block
					// ends, so no context stays open between reads.
					using (var uow = new UnitOfWork<IceDbContext>())
					{
						try
						{
							// ToDictionary throws if two matching rows share a MappedSenderId;
							// that failure goes through the catch below.
							shipMapping = uow.GetRepository<IICEShippingMethodMappingRespository>().GetAll().Where(x =>
								x.SenderTenantId == TenantSupplierId &&
								x.RecieverTenantId == TenantCustomerId &&
								x.SenderId > 0
								).ToDictionary(x => x.MappedSenderId, x => x.MappedRecieverId);
							// The cache keeps its own copy, so the caller of a loading read gets a
							// dictionary separate from the cache, while later reads return the
							// cached instance itself.
							_shipmentMethodMapping = new Dictionary<int, int>(shipMapping);
						}
						catch (Exception)
						{
							_tenantCustomerId = 0;
							throw;
						}
					}
				}
				else
				{
					shipMapping = _shipmentMethodMapping;
				}

				return shipMapping;
			}
		}
		/// <summary>
		/// Cache state for ShipmentMethodMapping: the map, and the TenantCustomerId it was loaded
		/// for, where 0 means not loaded.
		/// </summary>
		private Dictionary<int, int> _shipmentMethodMapping;
		private int _tenantCustomerId;

		/// <summary>
		/// Catel registrations that back the properties above; each property's GetValue and
		/// SetValue must use its matching field. A second argument sets a default: a factory for
		/// CollectiveInvoiceEnabled (true) and DivisibleHandling (Round), and a plain true for
		/// AddAvailableLocked and RespectIncomingStock. The rest start at their type's default.
		/// </summary>
		public static readonly PropertyData IdProperty = RegisterProperty<TenantRelationshipModel, Guid>(x => x.Id);
		public static readonly PropertyData TenantCustomerIdProperty = RegisterProperty<TenantRelationshipModel, int>(x => x.TenantCustomerId);
		public static readonly PropertyData TenantSupplierIdProperty = RegisterProperty<TenantRelationshipModel, int>(x => x.TenantSupplierId);
		public static readonly PropertyData SupplierIdProperty = RegisterProperty<TenantRelationshipModel, int>(x => x.SupplierId);
		public static readonly PropertyData CustomerIdProperty = RegisterProperty<TenantRelationshipModel, int>(x => x.CustomerId);
		public static readonly PropertyData CustomerAutoProperty = RegisterProperty<TenantRelationshipModel, bool>(x => x.CustomerAuto);
		public static readonly PropertyData SupplierAutoProperty = RegisterProperty<TenantRelationshipModel, bool>(x => x.SupplierAuto);
		public static readonly PropertyData OwnerContextProperty =  RegisterProperty<TenantRelationshipModel, string>(x => x.OwnerContext);
		public static readonly PropertyData PaymentMethodIdProperty =  RegisterProperty<TenantRelationshipModel, int>(x => x.PaymentMethodId);
		public static readonly PropertyData ShipmentMethodIdProperty = RegisterProperty<TenantRelationshipModel, int>(x => x.DefaultShipmentMethodId);
		public static readonly PropertyData OrderExchangeEnabledProperty = RegisterProperty<TenantRelationshipModel, bool>(x => x.OrderExchangeEnabled);
		public static readonly PropertyData StockSyncEnabledProperty = RegisterProperty<TenantRelationshipModel, bool>(x => x.StockSyncEnabled);
		public static readonly PropertyData ArticleDataSyncProperty = RegisterProperty<TenantRelationshipModel, bool>(x => x.CatalogDataSync);
		public static readonly PropertyData SyncShopIdProperty = RegisterProperty<TenantRelationshipModel, int>(x => x.SyncShopId);
		public static readonly PropertyData ShopAutoProperty = RegisterProperty<TenantRelationshipModel, bool>(x => x.ShopAuto);
		public static readonly PropertyData PriceSyncEnabledProperty = RegisterProperty<TenantRelationshipModel, bool>(x => x.PriceSyncEnabled);
		public static readonly PropertyData CollectiveInvoiceEnabledProperty = RegisterProperty<TenantRelationshipModel, bool>(x => x.CollectiveInvoiceEnabled, () => true);
		public static readonly PropertyData DivisibleHandlingProperty = RegisterProperty<TenantRelationshipModel, DivisibleState>(x => x.DivisibleHandling, () => DivisibleState.Round);
		public static readonly PropertyData OrderDiscountProperty = RegisterProperty<TenantRelationshipModel, decimal>(x => x.OrderDiscount);
		public static readonly PropertyData DeletedProperty = RegisterProperty<TenantRelationshipModel, bool>(x => x.Deleted);
		public static readonly PropertyData UseOnlyOwnStockProperty = RegisterProperty<TenantRelationshipModel, bool>(x => x.UseOnlyOwnStock);
		public static readonly PropertyData UpdateStockOnlyIfChangedProperty = RegisterProperty<TenantRelationshipModel, bool>(x => x.UpdateStockOnlyIfChanged);
		public static readonly PropertyData TimeForPaymentProperty = RegisterProperty<TenantRelationshipModel, int>(x => x.TimeForPayment);
		public static readonly PropertyData AddAvailableLockedProperty = RegisterProperty<TenantRelationshipModel, bool>(x => x.AddAvailableLocked, true);
		public static readonly PropertyData RespectIncomingStockProperty = RegisterProperty<TenantRelationshipModel, bool>(x => x.RespectIncomingStock, true);
		public static readonly PropertyData ForceDeleteProperty = RegisterProperty<TenantRelationshipModel, bool>(x => x.ForceDelete);
		public static readonly PropertyData CustomerShipmentMethodIdProperty = RegisterProperty<TenantRelationshipModel, int?>(x => x.CustomerShipmentMethodId);
		public static readonly PropertyData SyncInvoicesProperty = RegisterProperty<TenantRelationshipModel, bool>(x => x.SyncInvoices);
		public static readonly PropertyData DropshippingShipmentMethodIdProperty = RegisterProperty<TenantRelationshipModel, int>(x => x.DropshippingShipmentMethodId);
		public static readonly PropertyData TaxGroupProperty = RegisterProperty<TenantRelationshipModel, bool>(x => x.TaxGroup);
		public static readonly PropertyData BlockDirectInvoiceCreationProperty = RegisterProperty<TenantRelationshipModel, bool>(x => x.BlockDirectInvoiceCreation);
		public static readonly PropertyData UseRealStockProperty = RegisterProperty<TenantRelationshipModel, bool>(x => x.UseRealStock);

		/// <summary>
		/// Compares by Id only, so two instances loaded separately for the same row are equal even
		/// if their other settings differ, and null gives false. Two unsaved instances that both
		/// hold the default Guid also compare equal.
		/// </summary>
		public bool Equals(TenantRelationshipModel other)
		{
			var tenant = other as TenantRelationshipModel;
			return tenant != null && tenant.Id == Id;
		}


	}
}
