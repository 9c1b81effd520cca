/*
 * Holds one stock row for a quick sync of an article in a shop, where the stock figure may be
 * null.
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
    
    public class DbeS_ArtikelQuickSyncBestandView : EfBaseEntity
    {
    
        public int ArtikelId { get; set; }
        /// <summary>
        /// A null Lagerbestand is kept as null here and is not turned into 0.
        /// </summary>
        public Nullable<decimal> Lagerbestand { get; set; }
        public int ShopId { get; set; }

        public DbeS_ArtikelQuickSyncBestandView() {
        }
    }
}
