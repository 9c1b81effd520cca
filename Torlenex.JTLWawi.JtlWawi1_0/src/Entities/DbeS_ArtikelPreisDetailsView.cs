/*
 * Holds one price tier row: for a price id, article and shop, a starting quantity with a net price
 * and a percentage.
 */
using System.Data.Linq;
using AutoMapper;
using Catel;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using System.Data.SqlClient;


namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class DbeS_ArtikelPreisDetailsView : EfBaseEntity
    {
    
        public int PreisId { get; set; }
        /// <summary>
        /// AnzahlAb is the integer quantity at which this tier's NettoPreis and Prozent apply.
        /// </summary>
        public int AnzahlAb { get; set; }
        public decimal NettoPreis { get; set; }
        public decimal Prozent { get; set; }
        public int ShopId { get; set; }
        public int ArtikelId { get; set; }

        public DbeS_ArtikelPreisDetailsView() {
        }
    }
}
