/*
 * Carries the same property names and types as Verkauf_AuftragEckdaten, but has no constructor, no
 * column comments and no navigation back to Verkauf_Auftrag, so it stands alone as a flat row.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using Torlenex.JTLWawi.JtlWawi1_0.Ef;
    
    
    /// <summary>
    /// ER/Object model for View Verkauf_AuftragEckdatenView
    /// </summary>
    public class Verkauf_AuftragEckdatenView :EfBaseEntity
    {
        /// <summary>
        /// Without a constructor, every field starts at its type default: decimals and ints at 0,
        /// bools false, dates and strings null.
        /// </summary>
        public int AuftragId { get; set; }
        public System.DateTime? LetzterVersand { get; set; }
        public System.DateTime? Gedruckt { get; set; }
        public System.DateTime? Gemailt { get; set; }
        public System.DateTime? VersandMail { get; set; }
        public System.DateTime? ZahlungsMail { get; set; }
        public decimal WertNetto { get; set; }
        public decimal WertBrutto { get; set; }
        public decimal Zahlung { get; set; }
        public decimal Gutschrift { get; set; }
        /// <summary>
        /// Flags and status bytes have the same types as in the table class, so values copy across
        /// property by property with no conversion.
        /// </summary>
        public bool IstNachnahme { get; set; }
        public System.DateTime? Bezahlt { get; set; }
        public bool IstKomplettRetourniert { get; set; }
        public byte RechnungStatus { get; set; }
        public byte ZahlungStatus { get; set; }
        public int AnzahlPakete { get; set; }
        public decimal WertRechnungNetto { get; set; }
        public decimal WertRechnungBrutto { get; set; }
        public byte[] Rowversion { get; set; }
        public int AnzahlVersendetePakete { get; set; }
        public byte IstFuerAuslieferungGesperrt { get; set; }
        public string Rechnungsnummern { get; set; }
        public decimal OffenerWert { get; set; }
        public decimal OffenerWertOhneStorno { get; set; }
    }
}
