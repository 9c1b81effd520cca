/*
 * Holds summary values for one Verkauf_Auftrag, sharing its AuftragId as primary key and reached
 * from the order through its Verkauf_AuftragEckdaten navigation. The constructor fixes flags,
 * status bytes and package counts at false or 0. It leaves the monetary decimals and the dates
 * untouched, so a fresh instance has every amount at 0 and every date null.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using Torlenex.JTLWawi.JtlWawi1_0.Ef;
    
    
    /// <summary>
    /// ER/Object model for Table Verkauf_AuftragEckdaten
    /// </summary>
    public class Verkauf_AuftragEckdaten:EfBaseEntity
    {
        public Verkauf_AuftragEckdaten()
        {
            this.IstNachnahme = false;
            this.IstKomplettRetourniert = false;
            this.RechnungStatus = 0;
            this.ZahlungStatus = 0;
            this.AnzahlPakete = 0;
            this.AnzahlVersendetePakete = 0;
            // IstFuerAuslieferungGesperrt is a byte, not a bool like IstNachnahme, so it starts at
            // 0 and can hold values other than 0 and 1.
            this.IstFuerAuslieferungGesperrt = 0;
        }
    
        public int AuftragId { get; set; } // Auftrag_ID (Primary key)
        public System.DateTime? LetzterVersand { get; set; } // LetzterVersand
        public System.DateTime? Gedruckt { get; set; } // Gedruckt
        public System.DateTime? Gemailt { get; set; } // Gemailt
        public System.DateTime? VersandMail { get; set; } // VersandMail
        public System.DateTime? ZahlungsMail { get; set; } // ZahlungsMail
        public decimal WertNetto { get; set; } // WertNetto
        public decimal WertBrutto { get; set; } // WertBrutto
        public decimal Zahlung { get; set; } // Zahlung
        public decimal Gutschrift { get; set; } // Gutschrift
        public bool IstNachnahme { get; set; } // IstNachnahme
        public System.DateTime? Bezahlt { get; set; } // Bezahlt
        public bool IstKomplettRetourniert { get; set; } // IstKomplettRetourniert
        public byte RechnungStatus { get; set; } // RechnungStatus
        public byte ZahlungStatus { get; set; } // ZahlungStatus
        /// <summary>
        /// AnzahlPakete and AnzahlVersendetePakete are separate int counters; nothing in this class
        /// ties one to the other.
        /// </summary>
        public int AnzahlPakete { get; set; } // AnzahlPakete
        public decimal WertRechnungNetto { get; set; } // WertRechnungNetto
        public decimal WertRechnungBrutto { get; set; } // WertRechnungBrutto
        public byte[] Rowversion { get; set; } // ROWVERSION
        public int AnzahlVersendetePakete { get; set; } // AnzahlVersendetePakete
        public byte IstFuerAuslieferungGesperrt { get; set; } // IstFuerAuslieferungGesperrt
        /// <summary>
        /// Rechnungsnummern is a single string of at most 200 characters, not a collection.
        /// </summary>
        public string Rechnungsnummern { get; set; } // Rechnungsnummern (length: 200)
        /// <summary>
        /// OffenerWert and OffenerWertOhneStorno are stored values; this class does not derive them
        /// from WertBrutto, Zahlung or Gutschrift.
        /// </summary>
        public decimal OffenerWert { get; set; } // OffenerWert
        public decimal OffenerWertOhneStorno { get; set; } // OffenerWertOhneStorno
    
        // Foreign keys
    
        /// <summary>
        /// Parent Verkauf_Auftrag pointed by [Verkauf_AuftragEckdaten].([AuftragId]) ON DELETE CASCADE
        /// </summary>
        public virtual Verkauf_Auftrag Verkauf_Auftrag { get; set; } // FK_Verkauf_AuftragEckdaten_Verkauf_Auftrag
    }
}
