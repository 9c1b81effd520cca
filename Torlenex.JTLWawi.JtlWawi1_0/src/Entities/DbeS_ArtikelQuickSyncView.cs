/*
 * Holds both the stock and the net standard price of an article in a shop, with the same types as
 * the separate stock and price sync classes: Lagerbestand nullable, StandardpreisNetto not.
 */
using System.Data.Linq;
using AutoMapper;
using Catel;
using System;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using System.Data.SqlClient;


namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using System;
    
    public class DbeS_ArtikelQuickSyncView : EfBaseEntity
    {
    
        public int ArtikelId { get; set; }
        public Nullable<decimal> Lagerbestand { get; set; }
        public decimal StandardpreisNetto { get; set; }
        public int ShopId { get; set; }

        public DbeS_ArtikelQuickSyncView() {
        }
    }
}
