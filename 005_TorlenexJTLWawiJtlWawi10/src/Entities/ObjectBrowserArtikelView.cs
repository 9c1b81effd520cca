/*
 * Flat read row that joins category, article and product group columns, with both ids and names
 * for category and group. Unlike the other entities it has no row version, and none of its members
 * hold any logic.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class ObjectBrowserArtikelView : EfBaseEntity
    {
        public int KategorieArtikelId { get; set; }
        public int KategorieId { get; set; }
        public string Kategorie { get; set; }
        public int ArtikelId { get; set; }
        public string ArtNr { get; set; }
        public string Name { get; set; }
        public string Barcode { get; set; }
        public string Hersteller { get; set; }
        public string Han { get; set; }
        public string Isbn { get; set; }
        public string Asin { get; set; }
        public string Upc { get; set; }
        public int? WarengruppeId { get; set; }
        public string Warengruppe { get; set; }
        public string Suchnummer { get; set; }
    }
}
