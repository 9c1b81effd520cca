/*
 * Holds one line of a Rechnung_ExternerBelegTransaktion, linked by ExternerBelegTransaktionId. It
 * has optional links to a Product through ArtikelId and to a Verkauf_AuftragPosition through
 * AuftragPositionId. Prices, discounts and MwStSatz are nullable decimals, so a missing amount
 * stays null instead of reading as zero.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Rechnung_ExternerBelegPosition : EfBaseEntity
    {
        public int ExternerBelegPositionId { get; set; } // ExternerBelegPositionId (Primary key)
        public int ExternerBelegTransaktionId { get; set; } // ExternerBelegTransaktionId
        /// <summary>
        /// Refers to another position by id only; no navigation is declared for it or for the two
        /// Bezug ids below, so loading those rows needs a separate query.
        /// </summary>
        public int? ExternerBelegPositionVaterId { get; set; } // ExternerBelegPositionVaterId
        public byte Kindtyp { get; set; } // Kindtyp
        public int? AuftragPositionId { get; set; } // AuftragPositionId
        public int? BezugRechnungPositionId { get; set; } // BezugRechnungPositionId
        public int? BezugExternerBelegPositionId { get; set; } // BezugExternerBelegPositionId
        public byte Positionstyp { get; set; } // Positionstyp
        public string ArtNr { get; set; } // ArtNr (length: 40)
        public int? ArtikelId { get; set; } // ArtikelId
        public string Text { get; set; } // Text (length: 512)
        /// <summary>
        /// Required decimal, so fractional quantities are kept exactly and an unset value reads 0,
        /// unlike the nullable price fields.
        /// </summary>
        public decimal Anzahl { get; set; } // Anzahl
        public decimal? VkBrutto { get; set; } // VkBrutto
        public decimal? VkNetto { get; set; } // VkNetto
        public decimal? MwStSatz { get; set; } // MwStSatz
        public decimal? RabattBrutto { get; set; } // RabattBrutto
        public decimal? RabattNetto { get; set; } // RabattNetto
        public string Rabatttext { get; set; } // Rabatttext (length: 512)
        public decimal? EkNetto { get; set; } // EkNetto
        public string Einheit { get; set; } // Einheit (length: 50)
        /// <summary>
        /// Nullable long, wider than the int ids used elsewhere in this class.
        /// </summary>
        public long? ExterneId { get; set; } // ExterneId

        public virtual Product Product { get; set; } // FK_Rechnung_ExternerBelegPosition_ArtikelId
        public virtual Rechnung_ExternerBelegTransaktion Rechnung_ExternerBelegTransaktion { get; set; } // FK_Rechnung_ExternerBelegPosition_Rechnung_ExternerBelegTransaktion
        public virtual Verkauf_AuftragPosition Verkauf_AuftragPosition { get; set; } // FK_Rechnung_ExternerBelegPosition_Verkauf_AuftragPosition
    }
}
