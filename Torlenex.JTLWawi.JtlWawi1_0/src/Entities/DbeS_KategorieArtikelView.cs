/*
 * Holds one row assigning an article to a category for a shop, under its own KategorieArtikelId,
 * as four plain int properties.
 */
using System.Data.Linq;
using AutoMapper;
using Catel;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using System.Data.SqlClient;


namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class DbeS_KategorieArtikelView : EfBaseEntity
    {
    
        public int KategorieArtikelId { get; set; }
        public int KategorieId { get; set; }
        public int ArtikelId { get; set; }
        public int ShopId { get; set; }

        public DbeS_KategorieArtikelView() {
        }
    }
}
