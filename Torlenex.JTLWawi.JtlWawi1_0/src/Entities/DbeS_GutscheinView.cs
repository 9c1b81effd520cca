/*
 * Holds one voucher row: its id, a customer id, a decimal value, a reason text and an optional
 * shop.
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
    
    public class DbeS_GutscheinView : EfBaseEntity
    {
    
        public int GutscheinId { get; set; }
        /// <summary>
        /// InetKundeId is a plain int here, whereas other classes in this set make it nullable.
        /// </summary>
        public int InetKundeId { get; set; }
        public decimal Wert { get; set; }
        public string Grund { get; set; }
        public Nullable<int> ShopId { get; set; }

        public DbeS_GutscheinView() {
        }
    }
}
