/*
 * Repeats the Rechnung_RechnungEckdaten columns except Mahngebuehr and OffeneMahngebuehr, with no
 * navigation back to Rechnung_Rechnung and no constructor. Code that needs those two amounts or
 * the parent row must use Rechnung_RechnungEckdaten. Bool fields here start false and nullable
 * ones start null.
 */
using System;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Rechnung_RechnungEckdatenView : EfBaseEntity
    {
        public int RechnungId { get; set; } // RechnungId (Primary key)
        public System.DateTime? Druckdatum { get; set; } // Druckdatum
        public System.DateTime? Maildatum { get; set; } // Maildatum
        public bool IstAngemahnt { get; set; } // IstAngemahnt
        public byte? Mahnstufe { get; set; } // Mahnstufe
        public System.DateTime? Mahndatum { get; set; } // Mahndatum
        public System.DateTime? Zahlungsziel { get; set; } // Zahlungsziel
        public decimal OffenerWert { get; set; } // OffenerWert
        public System.DateTime? Bezahlt { get; set; } // Bezahlt
        public decimal? VkBruttoGesamt { get; set; } // VkBruttoGesamt
        public decimal? VkNettoGesamt { get; set; } // VkNettoGesamt
        public decimal Zahlung { get; set; } // Zahlung
        public System.DateTime? ZahlungsMail { get; set; } // ZahlungsMail
        public decimal Gutschrift { get; set; } // Gutschrift
        public byte ZahlungStatus { get; set; } // ZahlungStatus
        public byte RechnungTyp { get; set; } // RechnungTyp
        /// <summary>
        /// Byte array that stays null until it is loaded or assigned.
        /// </summary>
        public byte[] Rowversion { get; set; } // Rowversion
        public string Auftragsnummern { get; set; } // Auftragsnummern (length: 512)
        public bool HasRechnungskorrektur { get; set; } // HasRechnungskorrektur
        public bool Korrigiert { get; set; } // Korrigiert
    }
}
