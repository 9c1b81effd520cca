/*
 * Holds figures for a single position, keyed by AuftragPositionId and linked one-to-one to
 * Verkauf_AuftragPosition, whose Verkauf_AuftragPositionEckdaten reference points back here. Each
 * row carries the Anzahl fields, the WertNetto and WertBrutto values, TeilmengenfaktorLager, Prio,
 * PrioDatum and VersandSperre. It also keeps its own copies of AuftragId and AuftragStatus.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using System.ComponentModel.DataAnnotations.Schema;
    using Torlenex.JTLWawi.JtlWawi1_0.Ef;

    
    public partial class Verkauf_AuftragPositionEckdaten : EfBaseEntity
    {
        public int AuftragPositionId { get; set; } // AuftragPositionId (Primary key)
        public int ArtikelTyp { get; set; } // ArtikelTyp
        /// <summary>
        /// All Anzahl fields are decimal, so fractional amounts are allowed. None of them is
        /// nullable, so a new row reads 0.
        /// </summary>
        public decimal AnzahlOffen { get; set; } // AnzahlOffen
        public decimal AnzahlGeliefert { get; set; } // AnzahlGeliefert
        public decimal AnzahlGutgeschrieben { get; set; } // AnzahlGutgeschrieben
        public bool IstDropshippingLieferbar { get; set; } // IstDropshippingLieferbar
        public bool IstKomplettRetourniert { get; set; } // IstKomplettRetourniert
        public decimal AnzahlAufRechnung { get; set; } // AnzahlAufRechnung
        public byte[] Rowversion { get; set; } // Rowversion
        /// <summary>
        /// WertNetto and WertBrutto are nullable, so null (no value stored) stays distinct from a
        /// value of 0.
        /// </summary>
        public decimal? WertNetto { get; set; } // WertNetto
        public decimal? WertBrutto { get; set; } // WertBrutto
        public decimal TeilmengenfaktorLager { get; set; } // TeilmengenfaktorLager
        public int? ArtikelId { get; set; } // ArtikelId
        public bool IstStuecklistenvater { get; set; } // IstStuecklistenvater
        public bool IstUmlagerung { get; set; } // IstUmlagerung
        public int AuftragId { get; set; } // AuftragId
        public byte? AuftragStatus { get; set; } // AuftragStatus
        public int Prio { get; set; } // Prio
        public int PrioDatum { get; set; } // PrioDatum
        public bool VersandSperre { get; set; } // VersandSperre

        public virtual Torlenex.JTLWawi.JtlWawi1_0.Entities.Verkauf_AuftragPosition Verkauf_AuftragPosition { get; set; } // fk_Verkauf_AuftragPositionEckdaten_Verkauf_AuftragPosition1

        public Verkauf_AuftragPositionEckdaten()
        {
            // These three assignments equal the CLR default of false and only make the starting
            // state explicit.
            this.IstDropshippingLieferbar = false;
            this.IstKomplettRetourniert = false;
            this.VersandSperre = false;
        }
    }
}
