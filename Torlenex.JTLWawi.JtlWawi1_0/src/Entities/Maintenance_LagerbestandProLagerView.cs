/*
 * Maps one row of a per-warehouse stock check: article number, missing-record text, stock text and
 * correction code, keyed by warehouse and article ids.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Maintenance_LagerbestandProLagerView : EfBaseEntity 
    {
        public string ArtNr { get; set; }
        public string Datensaetzefehlen { get; set; }
        public string Bestaende { get; set; }
        public string CodezumKorigieren { get; set; }
        /// <summary>
        /// WarenLagerId and ArtikelId are the only non-string columns.
        /// </summary>
        public int WarenLagerId { get; set; }
        public int ArtikelId { get; set; }

        public Maintenance_LagerbestandProLagerView()
        {
        }
    }
}
