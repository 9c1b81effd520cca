/*
 * Plain result row, not an EfBaseEntity, giving per article its number, name, barcode, sales and
 * stock figures, days deliverable and packaging unit data.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Amazon_IfFbaUmlagerungVorschlaegeReturnModel
    {
        public int kArtikel { get; set; }
        public string cArtNr { get; set; }
        public string cName { get; set; }
        public string cBarcode { get; set; }
        /// <summary>
        /// The figures mix nullable int and nullable decimal types, so callers must handle null and
        /// convert types before combining them.
        /// </summary>
        public int? fAnzahlVerkauft { get; set; }
        public decimal? fVerfuegbarImQuellLager { get; set; }
        public decimal? fVerfuegbarGlobal { get; set; }
        public int? fVerfuegbarFBA { get; set; }
        public decimal? fMengeUmlauf { get; set; }
        public int kStueckliste { get; set; }
        public int? nAnzahlTageLieferbar { get; set; }
        public int? fInboundGesamt { get; set; }
        public string cVpe { get; set; }
        public decimal? fVpeMenge { get; set; }
        public decimal? fVpeNettoEk { get; set; }
    }
}
