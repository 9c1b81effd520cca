/*
 * Normalizes stock, delivery time and change time from a sales product, a supplier product or a
 * stored JTL-Wawi supplier row so the calculator can sort and filter them alike. Missing stock or
 * delivery time becomes zero.
 */
using System;
using System.Linq;
using Torlenex.Core.Store.Model;
using Torlenex.JTLWawi.Modell;
using Torlenex.Utils.Value;

namespace Torlenex.Projects.GarlaLin
{
    internal class StateEntry
    {
        public StateEntry(SalesProduct product)
        {
            this.Stock = product.SupplierProducts.FirstOrDefault()?.SupplierStock.ElseDefault() ?? decimal.Zero;
            // Incoming data is stamped with the current time so it passes the calculator's age
            // filter for any non-negative limit.
            this.LastChanged = DateTime.Now;
            this.DeliveryTime = product.SupplierProducts.FirstOrDefault()?.TimeToDelivery.ElseDefault() ?? 0;
        }

        public StateEntry(MinimalSupplierProduct supplierProduct)
        {
            this.Stock = supplierProduct.SupplierStock.ElseDefault();
            this.LastChanged = DateTime.Now;
            this.DeliveryTime = supplierProduct.TimeToDelivery.ElseDefault() ?? 0;
        }

        public StateEntry(ILieferArtikel deliveryProduct)
        {
            this.Stock = deliveryProduct.Lagerbestand;
            this.DeliveryTime = deliveryProduct.Lieferzeit ?? 0;
            // Rows without a change time get DateTime.MinValue, which any age limit excludes.
            this.LastChanged = deliveryProduct.LBGeaendert ?? DateTime.MinValue;
        }

        public decimal Stock { get; }
        public int DeliveryTime { get; }
        public DateTime LastChanged { get; }
    }
}
