/*
 * Summarises one delivery slip. It holds creation and send timestamps, package and sent-package
 * counts, shipping and invoice status bytes, an optional shipping method id, and article and
 * shipping weights.
 */
using System;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class LieferscheinEckdaten : EfBaseEntity
    {
        public DateTime? Erstellt { get; set; }
        public int LieferscheinId { get; set; }
        public DateTime? Versendet { get; set; }
        public int AnzahlPakete { get; set; }
        /// <summary>
        /// Both counts are stored separately; nothing here keeps the sent count at or below
        /// AnzahlPakete.
        /// </summary>
        public int AnzahlVersendetePakete { get; set; }
        public byte? VersandStatus { get; set; }
        public int? VersandArtId { get; set; }
        public byte RechnungStatus { get; set; }
        public decimal ArtikelGewicht { get; set; }
        public decimal VersandGewicht { get; set; }
        public virtual DeliverySlip DeliverySlip { get; set; }
    }

}
