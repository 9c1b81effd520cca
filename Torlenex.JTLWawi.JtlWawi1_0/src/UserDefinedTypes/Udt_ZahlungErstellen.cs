/*
 * Describes one row of Zahlungsabgleich.TYPE_spZahlungErstellen as an Entity Framework-mappable
 * class. Each property is bound by attribute to a column name and SQL type, so rows built from it
 * follow the server's column layout rather than the C# property names. Betrag is the only
 * non-nullable value. The other scalar properties are Nullable<T> and the strings may be null, so
 * a row can leave any of them as SQL NULL.
 */
using System;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using Torlenex.Utils;

namespace Torlenex.JTLWawi.JtlWawi1_0.UserDefinedTypes
{
    /// <summary>
    /// The table and schema names come from this attribute, not from the class name, so renaming
    /// the class leaves the mapping unchanged.
    /// </summary>
    [System.ComponentModel.DataAnnotations.Schema.Table("TYPE_spZahlungErstellen", Schema = "Zahlungsabgleich")]
    public class Udt_ZahlungErstellen
    {
        /// <summary>
        /// The nvarchar columns declare no length here, so any size limit is whatever the server
        /// applies.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column("cName", TypeName = "nvarchar")]
        public string Name { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column("dDatum", TypeName = "datetime")]
        public Nullable<DateTime> Datum { get; set; }

        /// <summary>
        /// A decimal cannot be null, so Required never fails for Betrag. An unset Betrag is sent as
        /// 0, not NULL.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column("fBetrag", TypeName = "decimal")]
        [System.ComponentModel.DataAnnotations.Required]
        public decimal Betrag { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column("kBestellung", TypeName = "int")]
        public Nullable<int> BestellungId { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column("kBenutzer", TypeName = "int")]
        public Nullable<int> BenutzerId { get; set; }

        /// <summary>
        /// tinyint maps to byte, so Anzahlung, KeinExport, Zuweisungstyp and Zahlungstyp can hold
        /// only 0 to 255.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column("nAnzahlung", TypeName = "tinyint")]
        public Nullable<byte> Anzahlung { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column("cHinweis", TypeName = "nvarchar")]
        public string Hinweis { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column("kZahlungsart", TypeName = "int")]
        public Nullable<int> ZahlungsartId { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column("nKeinExport", TypeName = "tinyint")]
        public Nullable<byte> KeinExport { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column("cSKRManuell", TypeName = "nvarchar")]
        public string SkrManuell { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column("cExternalTransactionId", TypeName = "nvarchar")]
        public string ExternalTransactionId { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column("kZahlungsabgleichUmsatz", TypeName = "int")]
        public Nullable<int> ZahlungsabgleichUmsatzId { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column("nZuweisungstyp", TypeName = "tinyint")]
        public Nullable<byte> Zuweisungstyp { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column("nZahlungstyp", TypeName = "tinyint")]
        public Nullable<byte> Zahlungstyp { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column("cZuweisungsinfo", TypeName = "nvarchar")]
        public string Zuweisungsinfo { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column("nZuweisungswertung", TypeName = "int")]
        public Nullable<int> Zuweisungswertung { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column("fOffenerBetrag", TypeName = "decimal")]
        public Nullable<decimal> OffenerBetrag { get; set; }
    }
}
