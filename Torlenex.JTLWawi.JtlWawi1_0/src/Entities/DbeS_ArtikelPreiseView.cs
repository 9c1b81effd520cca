/*
 * Holds one row tying a price id to an article, KundenGruppeId, shop and customer ids.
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
    
    public class DbeS_ArtikelPreiseView : EfBaseEntity
    {
    
        public int PreisId { get; set; }
        public int ArtikelId { get; set; }
        public int KundenGruppeId { get; set; }
        public int ShopId { get; set; }
        public int KundeId { get; set; }
        /// <summary>
        /// InetKundeId is nullable while KundeId is a plain int, so a row can carry a KundeId with
        /// no InetKundeId.
        /// </summary>
        public Nullable<int> InetKundeId { get; set; }

        public DbeS_ArtikelPreiseView() {
        }
    }
}
