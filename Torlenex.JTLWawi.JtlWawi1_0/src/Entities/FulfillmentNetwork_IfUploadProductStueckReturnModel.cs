/*
 * Carries one flat record of article data: identifiers and codes, weights and dimensions as
 * decimals, several flags held as text or bytes, an optional picture and a quantity. Unlike the
 * other classes here it has no base class, so it has none of the members EfBaseEntity may add.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class FulfillmentNetwork_IfUploadProductStueckReturnModel
    {
        public int kArtikel { get; set; }
        public string cArtNr { get; set; }
        public string cName { get; set; }
        public string cBarcode { get; set; }
        public decimal fGewicht { get; set; }
        public string cLagerArtikel { get; set; }
        /// <summary>
        /// cLagerArtikel, cTeilbar and cLagerAktiv are strings rather than bools, so callers must
        /// read their text themselves.
        /// </summary>
        public string cTeilbar { get; set; }
        public string cTaric { get; set; }
        public decimal fArtGewicht { get; set; }
        public string cHAN { get; set; }
        public string cISBN { get; set; }
        public string cUNNummer { get; set; }
        public string cGefahrnr { get; set; }
        public string cASIN { get; set; }
        public string cUPC { get; set; }
        public string cEPID { get; set; }
        public byte nMHD { get; set; }
        public byte nCharge { get; set; }
        public decimal fBreite { get; set; }
        public decimal fHoehe { get; set; }
        public decimal fLaenge { get; set; }
        public string cHerkunftsland { get; set; }
        public string cLagerAktiv { get; set; }
        public int kStueckliste { get; set; }
        public string cWarengruppe { get; set; }
        public byte[] bBild { get; set; }
        public string cJfsku { get; set; }
        public string cKategorien { get; set; }
        public decimal fAnzahl { get; set; }
        public string cGebinde { get; set; }
        public string cHerstellerName { get; set; }
    }
}
