/*
 * Holds one special price row for an article, KundenGruppeId and shop: a net price, an Aktiv text,
 * an optional start and end date, an optional quantity and two optional byte flags.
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
    
    public class DbeS_ArtikelSonderpreisView : EfBaseEntity
    {
    
        public int ArtikelSonderpreisId { get; set; }
        public int ArtikelId { get; set; }
        public string Aktiv { get; set; }
        /// <summary>
        /// Start and Ende are each nullable, so a row can have one bound, both or neither.
        /// </summary>
        public Nullable<System.DateTime> Start { get; set; }
        public Nullable<int> Anzahl { get; set; }
        public Nullable<System.DateTime> Ende { get; set; }
        /// <summary>
        /// IstAnzahl and IstDatum are nullable bytes; nothing here ties them to whether Anzahl,
        /// Start or Ende are set, so callers must check both.
        /// </summary>
        public Nullable<byte> IstAnzahl { get; set; }
        public Nullable<byte> IstDatum { get; set; }
        public int KundenGruppeId { get; set; }
        public decimal NettoPreis { get; set; }
        public int ShopId { get; set; }

        public DbeS_ArtikelSonderpreisView() {
        }
    }
}
