namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using Torlenex.JTLWawi.JtlWawi1_0.Ef;

    // Auslieferung_LieferscheinPosView

    /// <summary>
    /// There are no comments for Torlenex.JTLWawi.JtlWawi1_0.Entities.Auslieferung_LieferscheinPosView in the schema.
    /// </summary>
    public partial class Auslieferung_LieferscheinPosView : EfBaseEntity
    {
        /// <summary>
        /// Delivery note line joined with its order line; the key pairs line id and note id.
        /// </summary>
        public int LieferscheinPosId { get; set; } // LieferscheinPosId (Primary key)
        public int LieferscheinId { get; set; } // LieferscheinId (Primary key)
        public int BestellPosId { get; set; } // BestellPosId
        public int BestellungId { get; set; } // BestellungId
        public byte? Typ { get; set; } // Typ
        public int ArtikelId { get; set; } // ArtikelId
        public string ArtNr { get; set; } // ArtNr
        public string String { get; set; } // String
        public string StringStandard { get; set; } // StringStandard
        /// <summary>
        /// Anzahl is the quantity on this note, AnzahlBestellung the ordered quantity; AnzahlOffen
        /// may be null.
        /// </summary>
        public decimal Anzahl { get; set; } // Anzahl
        public decimal VkNetto { get; set; } // VkNetto
        public decimal VkPreis { get; set; } // VkPreis
        public decimal MwSt { get; set; } // MwSt
        public decimal Rabatt { get; set; } // Rabatt
        public string Hinweis { get; set; } // Hinweis
        /// <summary>
        /// Note from the order line, kept apart from Hinweis on the delivery note line.
        /// </summary>
        public string HinweisBestellung { get; set; } // HinweisBestellung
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
        public decimal AnzahlBestellung { get; set; } // AnzahlBestellung
        public decimal? AnzahlOffen { get; set; } // AnzahlOffen
        public int? SessionId { get; set; } // SessionId

    }

}
// </auto-generated>
