using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using System;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Verkauf_ExterneRechnungPosition : EfBaseEntity
    {
        /// <summary>
        /// Positions form a tree: ExterneRechnungPositionVaterId points to a parent position, and
        /// null marks a top-level line.
        /// </summary>
        public int ExterneRechnungPositionId {get; set;} // kExterneRechnungPosition
        public int? ExterneRechnungPositionVaterId {get; set;} // kExterneRechnungPositionVater
        public int ExterneRechnungId {get; set;} // kExterneRechnung
        /// <summary>
        /// All time columns here end in Utc, so convert to local time only for display.
        /// </summary>
        public DateTime AuftragszeitpunktUtc {get; set;} // dAuftragszeitpunktUtc
        public string Auftragsnr {get; set;} // cAuftragsnr (length: 20)
        public string AuftragswaehrungIso {get; set;} // cAuftragswaehrungISO (length: 3)
        public DateTime? VersandzeitpunktUtc {get; set;} // dVersandzeitpunktUtc
        public byte Transaktionstyp {get; set;} // nTransaktionstyp
        public byte Positionstyp {get; set;} // nPositionstyp
        public int? ArtikelId {get; set;} // kArtikel
        public string ArtNr {get; set;} // cArtNr (length: 255)
        public string Transaktionstext {get; set;} // cTransaktionstext (length: 255)
        /// <summary>
        /// Anzahl is decimal, so fractional quantities are allowed.
        /// </summary>
        public decimal Anzahl {get; set;} // fAnzahl
        public DateTime SteuerberechnungszeitpunktUtc {get; set;} // dSteuerberechnungszeitpunktUtc
        /// <summary>
        /// Steuersatz is stored per line, so one invoice can hold several tax rates.
        /// </summary>
        public decimal Steuersatz {get; set;} // fSteuersatz
        /// <summary>
        /// Each Summe group keeps brutto, netto and steuer together, so in the usual case 119 gross
        /// equals 100 net plus 19 tax.
        /// </summary>
        public decimal SummeBrutto {get; set;} // fSummeBrutto
        public decimal SummeNetto {get; set;} // fSummeNetto
        public decimal SummeSteuer {get; set;} // fSummeSteuer
        /// <summary>
        /// Discount sums use the same brutto, netto and steuer split as the line sums.
        /// </summary>
        public decimal SummeRabattBrutto {get; set;} // fSummeRabattBrutto
        public decimal SummeRabattNetto {get; set;} // fSummeRabattNetto
        public decimal SummeRabattSteuer {get; set;} // fSummeRabattSteuer
        /// <summary>
        /// Versandadresse and Lieferadresse are separate column sets, each with its own Steuercode,
        /// so one line can carry two tax locations.
        /// </summary>
        public string VersandadresseOrt {get; set;} // cVersandadresseOrt (length: 255)
        public string VersandadresseRegion {get; set;} // cVersandadresseRegion (length: 255)
        public string VersandadresseLandIso {get; set;} // cVersandadresseLandISO (length: 2)
        public string VersandadressePlz {get; set;} // cVersandadressePLZ (length: 20)
        public string VersandadresseSteuercode {get; set;} // cVersandadresseSteuercode (length: 10)
        public string LieferadresseOrt {get; set;} // cLieferadresseOrt (length: 255)
        public string LieferadresseRegion {get; set;} // cLieferadresseRegion (length: 255)
        public string LieferadresseLandIso {get; set;} // cLieferadresseLandISO (length: 2)
        public string LieferadressePlz {get; set;} // cLieferadressePLZ (length: 20)
        public string LieferadresseSteuercode {get; set;} // cLieferadresseSteuercode (length: 10)
        /// <summary>
        /// Both links back to the source position are nullable, so a line may come from neither
        /// one.
        /// </summary>
        public int? AmazonVcsBestellungPosId {get; set;} // kAmazonVcsBestellungPos
        public int? AuftragPositionId {get; set;} // kAuftragPosition
        public byte[] RowVersion {get; set;} // Timestamp

        // Reverse navigation

        /// <summary>
        /// Child Verkauf_ExterneRechnungPositionZusatzdatens where [Verkauf_ExterneRechnungPositionZusatzdaten].
        /// [kExterneRechnungPosition] point to this entity 
        /// (FK_Verkauf_ExterneRechnungPositionZusatzdaten_Verkauf_ExterneRechnungPosition)
        /// </summary>
        public virtual Verkauf_ExterneRechnungPositionZusatzdaten Verkauf_ExterneRechnungPositionZusatzdaten { get; set; } // Verkauf_ExterneRechnungPositionZusatzdaten.FK_Verkauf_ExterneRechnungPositionZusatzdaten_Verkauf_ExterneRechnungPosition

        // Foreign keys

        /// <summary>
        /// Parent Verkauf_ExterneRechnung pointed by [Verkauf_ExterneRechnungPosition].([ExterneRechnungId]) 
        /// (FK_Verkauf_ExterneRechnungPosition_Verkauf_ExterneRechnung)
        /// </summary>
        public virtual Verkauf_ExterneRechnung Verkauf_ExterneRechnung { get; set; } // FK_Verkauf_ExterneRechnungPosition_Verkauf_ExterneRechnung
    }
}
