/*
 * Plain data holder with settable auto-properties and no base class or logic. Nullable members can
 * be null. Non-nullable int, decimal and bool members read as 0 or false when never set, and the
 * strings and bRowversion read as null.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    // Auftrag_IfFindPositionenByPickReturnModel
    /// <summary>
    /// There are no comments for Torlenex.JTLWawi.JtlWawi1_0.Entities.Auftrag_IfFindPositionenByPickReturnModel in the schema.
    /// </summary>
    public partial class Auftrag_IfFindPositionenByPickReturnModel
    {
        /// <summary>
        /// Of the first three identifiers only kArtikel is nullable, so code reading it must handle
        /// null, while kAuftragPosition and kAuftrag always hold a number.
        /// </summary>
        public int? kArtikel { get; set; }
        public int kAuftragPosition { get; set; }
        public int kAuftrag { get; set; }
        public string cArtNr { get; set; }
        public bool nReserviert { get; set; }
        public string cName { get; set; }
        public string cHinweis { get; set; }
        public decimal fAnzahl { get; set; }
        public decimal fEkNetto { get; set; }
        public decimal fVkNetto { get; set; }
        public decimal fRabatt { get; set; }
        public decimal fMwSt { get; set; }
        public int nSort { get; set; }
        public string cNameStandard { get; set; }
        public int? kSteuerklasse { get; set; }
        public byte nType { get; set; }
        public string cEinheit { get; set; }
        public bool nHatUpload { get; set; }
        public int? kKonfigVater { get; set; }
        public int? kKonfigItem { get; set; }
        public int? kAmazonBestellungPos { get; set; }
        public int? kAuftragStueckliste { get; set; }
        public int? kEbayTransaction { get; set; }
        public decimal fFaktor { get; set; }
        public byte[] bRowversion { get; set; }
        public int? kSteuerschluessel { get; set; }
        /// <summary>
        /// These two decimal? members are the only nullable decimals here, so only they can tell an
        /// unset value from 0.
        /// </summary>
        public decimal? fWertBruttoGesamtFixiert { get; set; }
        public decimal? fWertNettoGesamtFixiert { get; set; }
    }

}
// </auto-generated>
