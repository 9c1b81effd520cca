/*
 * Holds one flat row pairing an article with a category for object matching. The row carries the
 * article's number, name, Barcode, Hersteller, Han, Isbn, Asin, Upc and Suchnummer, plus its
 * optional Warengruppe.
 */
#pragma warning disable 1591

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
 /// <summary>
 /// Artikel-Sicht für den Objektabgleich. Bitte auf den Index der Tabelle achten
 /// </summary>
    public class ObjectBrowserArtikelView : JTLWawi.JtlWawi1_0.Ef.EfBaseEntity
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

        /// <summary>
        /// This id is nullable, so a row may carry no product group.
        /// </summary>
        public int? WarengruppeId { get; set; }

        public string Warengruppe { get; set; }

        public string Suchnummer { get; set; }
    }
}
#pragma warning restore 1591
