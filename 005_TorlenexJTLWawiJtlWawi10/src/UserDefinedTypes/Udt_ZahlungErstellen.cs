/*
 * Describes one row of payment data as a plain class whose properties map, through data-annotation
 * attributes, onto columns of TYPE_spZahlungErstellen in the Zahlungsabgleich schema, each with an
 * explicit SQL column type. It holds no logic or shared state, so all of its meaning lies in those
 * attributes.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

#pragma warning disable 1591

namespace Torlenex.JTLWawi.JtlWawi1_0.UserDefinedTypes
{
    [Table("TYPE_spZahlungErstellen", Schema = "Zahlungsabgleich")]
    public class Udt_ZahlungErstellen
    {

        /// <summary>
        /// Required rejects null, empty or whitespace-only strings during validation, so every
        /// string property here must carry text; on the int, byte, decimal and DateTime properties
        /// it can never fail, since those types cannot be null.
        /// </summary>
        [Column("cName", TypeName = "varchar")]
        [Required]
        public string Name { get; set; }

        /// <summary>
        /// SQL datetime keeps time only to about 3 ms and no date before 1753, so finer or earlier
        /// values are rounded or rejected on write.
        /// </summary>
        [Column("dDatum", TypeName = "datetime")]
        [Required]
        public DateTime Datum { get; set; }

        [Column("fBetrag", TypeName = "decimal")]
        [Required]
        public decimal Betrag { get; set; }

        [Column("kBestellung", TypeName = "int")]
        [Required]
        public int BestellungId { get; set; }

        [Column("kBenutzer", TypeName = "int")]
        [Required]
        public int BenutzerId { get; set; }

        /// <summary>
        /// Byte matches tinyint, which limits values to 0 through 255.
        /// </summary>
        [Column("nAnzahlung", TypeName = "tinyint")]
        [Required]
        public byte Anzahlung { get; set; }

        [Column("cHinweis", TypeName = "varchar")]
        [Required]
        public string Hinweis { get; set; }

        [Column("kZahlungsart", TypeName = "int")]
        [Required]
        public int ZahlungsartId { get; set; }

        [Column("nKeinExport", TypeName = "tinyint")]
        [Required]
        public byte KeinExport { get; set; }

        [Column("cSKRManuell", TypeName = "varchar")]
        [Required]
        public string SkrManuell { get; set; }

        [Column("cExternalTransactionId", TypeName = "varchar")]
        [Required]
        public string ExternalTransactionId { get; set; }

        [Column("kZahlungsabgleichUmsatz", TypeName = "int")]
        [Required]
        public int ZahlungsabgleichUmsatzId { get; set; }

        [Column("nZuweisungstyp", TypeName = "tinyint")]
        [Required]
        public byte Zuweisungstyp { get; set; }

        [Column("nZahlungstyp", TypeName = "tinyint")]
        [Required]
        public byte Zahlungstyp { get; set; }

        [Column("cZuweisungsinfo", TypeName = "varchar")]
        [Required]
        public string Zuweisungsinfo { get; set; }

        /// <summary>
        /// Unlike the tinyint flags, this score maps to a full int column.
        /// </summary>
        [Column("nZuweisungswertung", TypeName = "int")]
        [Required]
        public int Zuweisungswertung { get; set; }

        [Column("fOffenerBetrag", TypeName = "decimal")]
        [Required]
        public decimal OffenerBetrag { get; set; }

    }
}
