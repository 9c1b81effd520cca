/*
 * Holds one row of ids for customer, order, address and payment receipt, with an optional shop.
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
    
    public class DbeS_InitializeView : EfBaseEntity
    {
    
        public int InetKundeId { get; set; }
        public int BestellungId { get; set; }
        public int InetAdresseId { get; set; }
        public int ZahlungseingangId { get; set; }
        /// <summary>
        /// Only ShopId may be null; the four other ids are plain ints that read 0 when unset.
        /// </summary>
        public Nullable<int> ShopId { get; set; }

        public DbeS_InitializeView() {
        }
    }
}
