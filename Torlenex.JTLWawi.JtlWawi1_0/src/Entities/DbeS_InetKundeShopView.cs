/*
 * Holds one customer's link to a shop: ids, customer group, a KundeSeit text, an Inet text, an
 * optional KundeId, an optional Registriert value and a shop customer number.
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
    
    public class DbeS_InetKundeShopView : EfBaseEntity
    {
    
        public int InetKundeId { get; set; }
        public int ShopId { get; set; }
        public int KundenGruppeId { get; set; }
        /// <summary>
        /// KundeSeit is a string, not a DateTime, so no date check happens here.
        /// </summary>
        public string KundeSeit { get; set; }
        public string Inet { get; set; }
        public Nullable<int> KundeId { get; set; }
        /// <summary>
        /// Registriert is a nullable short, not a bool.
        /// </summary>
        public Nullable<short> Registriert { get; set; }
        public string ShopKundenNr { get; set; }

        public DbeS_InetKundeShopView() {
        }
    }
}
