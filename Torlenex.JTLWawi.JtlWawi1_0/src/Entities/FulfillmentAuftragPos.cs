/*
 * Line row of a fulfillment order, with optional ids for the order, a delivery-note line and an
 * article. It also holds the article number, carrier, name and a required decimal quantity. Error
 * code, type, message and an Abhilfe text sit on the same row, so each line records its own error
 * state.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class FulfillmentAuftragPos : Torlenex.JTLWawi.JtlWawi1_0.Ef.EfBaseEntity
    {
        public int FulfillmentAuftragPosId { get; set; }
        public int? FulfillmentAuftragId { get; set; }
        public int? LieferscheinPosId { get; set; }
        public int? ArtikelId { get; set; }
        public string ArtNr { get; set; }
        public string Carrier { get; set; }
        public string Name { get; set; }
        public decimal Anzahl { get; set; }
        public int? Status { get; set; }
        public string ArtikelGeschenkText { get; set; }
        public string ArtikelHinweis { get; set; }
        public int? ErrorCode { get; set; }
        public string ErrorType { get; set; }
        public string ErrorMessage { get; set; }
        public string Abhilfe { get; set; }
        public byte[] Rowversion { get; set; }
    }
}
