/*
 * Holds summary values for one Rechnung_Rechnung in a row keyed by the same RechnungId. These
 * include the Druckdatum, Maildatum, Mahndatum and Bezahlt dates, open and paid amounts, gross and
 * net totals, status bytes and correction flags. The dates and the two totals are nullable, while
 * OffenerWert, Zahlung, Gutschrift and the two Mahngebuehr amounts are required decimals that read
 * 0 when unset.
 */
using System;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Rechnung_RechnungEckdaten : EfBaseEntity
    {
        public int RechnungId { get; set; } // RechnungId (Primary key)
        public System.DateTime? Druckdatum { get; set; } // Druckdatum
        public System.DateTime? Maildatum { get; set; } // Maildatum
        public bool IstAngemahnt { get; set; } // IstAngemahnt
        /// <summary>
        /// Nullable byte, so null and 0 stay distinct states.
        /// </summary>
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
        public byte[] Rowversion { get; set; } // Rowversion
        public string Auftragsnummern { get; set; } // Auftragsnummern (length: 512)
        public bool HasRechnungskorrektur { get; set; } // HasRechnungskorrektur
        public bool Korrigiert { get; set; } // Korrigiert
        public decimal Mahngebuehr { get; set; } // Mahngebuehr
        public decimal OffeneMahngebuehr { get; set; } // OffeneMahngebuehr

        public virtual Rechnung_Rechnung Rechnung_Rechnung { get; set; } // FK_Rechnung_RechnungEckdaten_Rechnung_Rechnung

        /// <summary>
        /// Starts IstAngemahnt, HasRechnungskorrektur and Korrigiert at false for a new instance.
        /// </summary>
        public Rechnung_RechnungEckdaten()
        {
            IstAngemahnt = false;
            HasRechnungskorrektur = false;
            Korrigiert = false;
        }
    }
}
