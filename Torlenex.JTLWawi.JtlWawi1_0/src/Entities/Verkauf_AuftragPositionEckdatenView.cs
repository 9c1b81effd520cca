/*
 * Carries the same position figures as Verkauf_AuftragPositionEckdaten, but it has one nullable
 * Wert where that class has WertNetto and WertBrutto. It lacks Prio, PrioDatum, VersandSperre and
 * the reference back to the position. Code that maps between the two types must therefore map Wert
 * by hand and cannot reach the position from a row of this type.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using System.ComponentModel.DataAnnotations.Schema;
    using Torlenex.JTLWawi.JtlWawi1_0.Ef;

    
    public partial class Verkauf_AuftragPositionEckdatenView : EfBaseEntity
    {
        public int AuftragPositionId { get; set; } // AuftragPositionId (Primary key)
        public int ArtikelTyp { get; set; } // ArtikelTyp
        public decimal AnzahlOffen { get; set; } // AnzahlOffen
        public decimal AnzahlGeliefert { get; set; } // AnzahlGeliefert
        public decimal AnzahlGutgeschrieben { get; set; } // AnzahlGutgeschrieben
        public bool IstDropshippingLieferbar { get; set; } // IstDropshippingLieferbar
        public decimal? Wert { get; set; } // Wert
        public bool IstKomplettRetourniert { get; set; } // IstKomplettRetourniert
        public decimal TeilmengenfaktorLager { get; set; } // TeilmengenfaktorLager
        /// <summary>
        /// Kept as raw bytes; nothing here reads it.
        /// </summary>
        public byte[] Rowversion { get; set; } // Rowversion
        public int? ArtikelId { get; set; } // ArtikelId
        public bool IstStuecklistenvater { get; set; } // IstStuecklistenvater
        public bool IstUmlagerung { get; set; } // IstUmlagerung
        public int AuftragId { get; set; } // AuftragId
        public byte? AuftragStatus { get; set; } // AuftragStatus
    }
}
