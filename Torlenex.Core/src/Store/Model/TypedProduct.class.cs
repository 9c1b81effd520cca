/*
 * Supplier-specific product entity built on BaseProduct. The constructors fill supplier
 * identification into ProductIdentifier, and supplier attributes such as stock, delivery time,
 * currency, end of life and minimum purchase quantity live in optional fields.
 * SupplierProductNumber and Supplier read and write ProductIdentifier directly. Every other
 * property keeps its own field and calls SetDirty only when the assigned value differs from the
 * stored one. Bulk purchase prices sit in a dictionary that is created with the object and
 * serialized through PriceEntryConverter.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using JetBrains.Annotations;
using Newtonsoft.Json;
using Torlenex.Utils.Value;
using Torlenex.Core.Model;
using System.Xml.Serialization;
using Torlenex.Core.Store.Model.Impl;
using Torlenex.Core.Attributes;

namespace Torlenex.Core.Store.Model
{
    [Serializable]
    [Entity]
    public class MinimalSupplierProduct : BaseProduct
    {
        private May<bool> _addSupplierStock;
        private May<string> _currency;
        private May<DateTime?> _endOfLife;
        private May<decimal> _flushIntervall;
        private May<int> _minimumPurchasing;
        private May<string> _supplierProductName;
        private May<decimal> _supplierStock;
        private May<int?> _timeToDelivery;
        private May<bool> _timeToDeliveryFromSupplier;

        public MinimalSupplierProduct()
        {
        }

        /// <summary>
        /// The one supplier string is stored as both Supplier and SupplierNumber.
        /// </summary>
        public MinimalSupplierProduct(string supplierOrSupplierNumber, string supplierProductNumber)
        {
            // Every public constructor with arguments makes its assignments inside the disposable
            // scope returned by Initialize(), which is disposed when the block ends.
            using (Initialize())
            {
                ProductIdentifier.Supplier = supplierOrSupplierNumber;
                ProductIdentifier.SupplierNumber = supplierOrSupplierNumber;
                ProductIdentifier.SupplierProductNumber = supplierProductNumber;
            }
        }

        /// <summary>
        /// With three strings the order is supplier number, supplier name, then product number.
        /// </summary>
        public MinimalSupplierProduct(string supplierNumber, string supplierName, string supplierProductNumber)
        {
            using (Initialize())
            {
                ProductIdentifier.Supplier = supplierName;
                ProductIdentifier.SupplierNumber = supplierNumber;
                ProductIdentifier.SupplierProductNumber = supplierProductNumber;
            }
        }

        /// <summary>
        /// Overloads differ by where the int supplier id sits. (int, string) sets the id and
        /// product number, and (string, int, string) adds one string used as both name and number.
        /// (int, string, string) adds only a number, and (string, int, string, string) sets all
        /// four; a new overload must not clash with these signatures.
        /// </summary>
        public MinimalSupplierProduct(int supplierId, string supplierProductNumber)
        {
            using (Initialize())
            {
                ProductIdentifier.SupplierId = supplierId;
                ProductIdentifier.SupplierProductNumber = supplierProductNumber;
            }
        }

        public MinimalSupplierProduct(string supplierOrSupplierNumber, int supplierId, string supplierProductNumber)
        {
            using (Initialize())
            {
                ProductIdentifier.Supplier = supplierOrSupplierNumber;
                ProductIdentifier.SupplierNumber = supplierOrSupplierNumber;
                ProductIdentifier.SupplierId = supplierId;
                ProductIdentifier.SupplierProductNumber = supplierProductNumber;
            }
        }

        public MinimalSupplierProduct(int supplierId, string supplierNumber, string supplierProductNumber)
        {
            using (Initialize())
            {
                ProductIdentifier.SupplierNumber = supplierNumber;
                ProductIdentifier.SupplierId = supplierId;
                ProductIdentifier.SupplierProductNumber = supplierProductNumber;
            }
        }

        public MinimalSupplierProduct(string supplierName, int supplierId, string supplierNumber, string supplierProductNumber)
        {
            using (Initialize())
            {
                ProductIdentifier.Supplier = supplierName;
                ProductIdentifier.SupplierId = supplierId;
                ProductIdentifier.SupplierNumber = supplierNumber;
                ProductIdentifier.SupplierProductNumber = supplierProductNumber;
            }
        }

        /// <summary>
        /// Starts from an existing identifier passed to BaseProduct instead of filling one in.
        /// </summary>
        internal MinimalSupplierProduct(IProductIdentifier identifier)
            : base(identifier)
        {
        }

        /// <summary>
        /// This is get-only and created with the instance, so it is never null; adding or removing
        /// entries does not call SetDirty.
        /// </summary>
        [EntityProperty]
        [JsonConverter(typeof(PriceEntryConverter))]
        public IDictionary<decimal, May<PriceEntry>> BulkPurchasePrices { get; } = new Dictionary<decimal, May<PriceEntry>>();

        /// <summary>
        ///     Gets or sets the supplier product number.
        /// </summary>
        /// <value>
        ///     The supplier product number.
        /// </value>
        [EntityProperty]
        public May<string> SupplierProductNumber
        {
            // There is no field of its own: the value lives in ProductIdentifier and changes
            // together with it, and this setter does no equality check and calls no SetDirty.
            get { return ProductIdentifier.SupplierProductNumber; }
            set { ProductIdentifier.SupplierProductNumber = value; }
        }

        /// <summary>
        ///     Gets or sets the supplier.
        /// </summary>
        /// <value>
        ///     The supplier.
        /// </value>
        [EntityProperty]
        public May<string> Supplier
        {
            // Like SupplierProductNumber, this is stored in ProductIdentifier, so a supplier
            // passed to a constructor shows up here.
            get { return ProductIdentifier.Supplier; }
            set { ProductIdentifier.Supplier = value; }
        }

        /// <summary>
        ///     Gets or sets the (Supplier)Name.
        /// </summary>
        /// <value>
        ///     The (supplier)name.
        /// </value>
        [EntityProperty]
        public May<string> SupplierProductName
        {
            get { return _supplierProductName; }
            set
            {
                // Assigning an equal value returns early, so dirty state is raised only by real
                // changes; every setter below follows this pattern.
                if (_supplierProductName == value)
                {
                    return;
                }

                // The field is set before SetDirty, so anything SetDirty reads already sees the
                // new value.
                _supplierProductName = value;
                SetDirty();
            }
        }

        /// <summary>
        ///     Gets or sets the supplier stock.
        /// </summary>
        /// <value>
        ///     The supplier stock.
        /// </value>
        [EntityProperty]
        public virtual May<decimal> SupplierStock
        {
            // Virtual, so an override that replaces the setter must call SetDirty itself, or the
            // change goes untracked.
            get { return _supplierStock; }
            set
            {
                // The comparison uses May's equality operator, so the rules for when two values
                // count as equal, including no value against a value, come from May.
                if (_supplierStock == value)
                {
                    return;
                }

                _supplierStock = value;
                SetDirty();
            }
        }

        [EntityProperty]
        public May<bool> AddSupplierStock
        {
            get { return _addSupplierStock; }
            set
            {
                if (_addSupplierStock == value)
                {
                    return;
                }

                _addSupplierStock = value;
                SetDirty();
            }
        }

        /// <summary>
        ///     Gets or sets the time to delivery.
        /// </summary>
        /// <value>
        ///     The time to delivery.
        /// </value>
        [EntityProperty]
        public May<int?> TimeToDelivery
        {
            get { return _timeToDelivery; }
            set
            {
                if (_timeToDelivery == value)
                {
                    return;
                }

                _timeToDelivery = value;
                SetDirty();
            }
        }

        /// <summary>
        ///     Gets or sets the currency.
        /// </summary>
        /// <value>
        ///     The currency.
        /// </value>
        [EntityProperty]
        public May<string> Currency
        {
            get { return _currency; }
            set
            {
                if (_currency == value)
                {
                    return;
                }

                _currency = value;
                SetDirty();
            }
        }

        /// <summary>
        ///     Gets Or sets the end of life.
        /// </summary>
        /// <value>
        ///     The end of life.
        /// </value>
        [EntityProperty]
        public May<DateTime?> EndOfLife
        {
            get { return _endOfLife; }

            set
            {
                if (_endOfLife == value)
                {
                    return;
                }

                _endOfLife = value;
                SetDirty();
            }
        }

        [EntityProperty]
        public May<bool> TimeToDeliveryFromSupplier
        {
            get { return _timeToDeliveryFromSupplier; }
            set
            {
                if (_timeToDeliveryFromSupplier == value)
                {
                    return;
                }

                _timeToDeliveryFromSupplier = value;
                SetDirty();
            }
        }

        [EntityProperty]
        public virtual May<decimal> FlushIntervall
        {
            // Virtual like SupplierStock and MinimumPurchasing, so overrides carry the same duty
            // to call SetDirty on change.
            get { return _flushIntervall; }
            set
            {
                if (_flushIntervall == value)
                {
                    return;
                }

                _flushIntervall = value;
                SetDirty();
            }
        }

        /// <summary>
        ///     Gets or sets the quantity that must be purchased.
        /// </summary>
        /// <value>
        ///     The quantity that must be purchased.
        /// </value>
        [EntityProperty]
        public virtual May<int> MinimumPurchasing
        {
            get { return _minimumPurchasing; }
            set
            {
                if (_minimumPurchasing == value)
                {
                    return;
                }

                _minimumPurchasing = value;
                SetDirty();
            }
        }
    }
}
