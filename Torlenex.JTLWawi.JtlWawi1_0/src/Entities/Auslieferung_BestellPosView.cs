namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using Torlenex.JTLWawi.JtlWawi1_0.Ef;

    // Auslieferung_BestellPosView

    /// <summary>
    /// There are no comments for Torlenex.JTLWawi.JtlWawi1_0.Entities.Auslieferung_BestellPosView in the schema.
    /// </summary>
    public partial class Auslieferung_BestellPosView : EfBaseEntity
    {
        /// <summary>
        /// The key includes BestellungTyp, so the same position id may appear once per order type.
        /// </summary>
        public int BestellPosId { get; set; } // BestellPosId (Primary key)
        public int BestellungId { get; set; } // BestellungId (Primary key)
        public byte BestellungTyp { get; set; } // BestellungTyp (Primary key)
        public byte? Typ { get; set; } // Typ
        public int ArtikelId { get; set; } // ArtikelId
        public string ArtNr { get; set; } // ArtNr
        /// <summary>
        /// Property names String and Unique come straight from the view columns and are kept as
        /// they stand.
        /// </summary>
        public string String { get; set; } // String
        public string StringStandard { get; set; } // StringStandard
        public decimal Anzahl { get; set; } // Anzahl
        public decimal VkNetto { get; set; } // VkNetto
        public decimal VkPreis { get; set; } // VkPreis
        public decimal MwSt { get; set; } // MwSt
        public decimal Rabatt { get; set; } // Rabatt
        public string Hinweis { get; set; } // Hinweis
        public int? HatUpload { get; set; } // HatUpload
        public string Unique { get; set; } // Unique
        public int BestellStuecklisteId { get; set; } // BestellStuecklisteId
        public int? KonfigitemId { get; set; } // KonfigitemId
        public decimal EkNetto { get; set; } // EkNetto
        public string OrderItemId { get; set; } // OrderItemId
        public string ItemId { get; set; } // ItemId
        public string TransactionId { get; set; } // TransactionId
        public int? AmazonBestellungPosId { get; set; } // AmazonBestellungPosId
        public int Sort { get; set; } // Sort
        /// <summary>
        /// AnzahlOffen and Lagerbestand are nullable while Anzahl is not; treat null as unknown
        /// rather than zero.
        /// </summary>
        public decimal? AnzahlOffen { get; set; } // AnzahlOffen
        public decimal? Lagerbestand { get; set; } // Lagerbestand
        public byte IstChargenartikel { get; set; } // IstChargenartikel
        public byte IstMhdArtikel { get; set; } // IstMhdArtikel
        /// <summary>
        /// Article kind flags come back as byte or int, not bool; compare against zero rather than
        /// casting.
        /// </summary>
        public int IstSeriennummernartikel { get; set; } // IstSeriennummernartikel
        public int IstLagerfuehrend { get; set; } // IstLagerfuehrend
        public decimal Versandgewicht { get; set; } // Versandgewicht
        public decimal? TeillieferungFaktor { get; set; } // TeillieferungFaktor
        public string Variationen { get; set; } // Variationen
        public int SperrungStatus { get; set; } // SperrungStatus
        public int WarnungStatus { get; set; } // WarnungStatus
        /// <summary>
        /// Nullable session id; rows without a session have no value here.
        /// </summary>
        public int? SessionId { get; set; } // SessionId
        /// <summary>
        /// Returned as an int flag rather than a bool.
        /// </summary>
        public int IstUmlagerung { get; set; } // IstUmlagerung

    }

}
// </auto-generated>
