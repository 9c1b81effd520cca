/*
 * Links a delivery note position to its delivery note and, optionally, to an order position, with
 * a decimal Anzahl and a note.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using System.ComponentModel.DataAnnotations;
    using Torlenex.JTLWawi.JtlWawi1_0.Ef;

    public class DbeS_LieferscheinPositionView : EfBaseEntity
    {
        public int LieferscheinId { get; set; }

        public int LieferscheinPosId { get; set; }

        public int? BestellPosId { get; set; }

        public decimal Anzahl { get; set; }

        public string Hinweis { get; set; }
    }
}
