/*
 * Row holder for one order header with numbers, byte Type, creation time, optional PlattformId and
 * non-nullable net and gross totals.
 */
using System;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Amazon_BuchhaltungsuebersichtAuftragView : EfBaseEntity
    {
        public int AuftragId { get; set; }
        public string AuftragsNr { get; set; }
        public byte Type { get; set; }
        /// <summary>
        /// Not nullable, so an unset value reads as DateTime.MinValue.
        /// </summary>
        public DateTime Erstellt { get; set; }
        public int? PlattformId { get; set; }
        public string ExterneAuftragsnummer { get; set; }
        public string OriginalOrderId { get; set; }
        public decimal WertNetto { get; set; }
        public decimal WertBrutto { get; set; }
    }
}
