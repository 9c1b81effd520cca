/*
 * Describes one row of WMS.TYPE_spWarenlagerEingangSchreiben_WarenlagerEingaenge, binding each
 * property by attribute to a column name and SQL type. Five values are plain non-nullable types
 * marked Required: ArtikelId, WarenlagerPlatzId, BenutzerId, Anzahl and BuchungsartId. Every other
 * property is Nullable<T> or a string and may be left as NULL.
 */
using System;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using Torlenex.Utils;

namespace Torlenex.JTLWawi.JtlWawi1_0.UserDefinedTypes
{
    [System.ComponentModel.DataAnnotations.Schema.Table("TYPE_spWarenlagerEingangSchreiben_WarenlagerEingaenge", Schema = "WMS")]
    public class WMS_TypeSpWarenlagerEingangSchreibenWarenlagerEingaenge
    {
        /// <summary>
        /// Required cannot catch a missing value on a value type. An unset ArtikelId, like the
        /// other required ints and Anzahl, is sent as 0.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column("kArtikel", TypeName = "int")]
        [System.ComponentModel.DataAnnotations.Required]
        public int ArtikelId { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column("kWarenlagerPlatz", TypeName = "int")]
        [System.ComponentModel.DataAnnotations.Required]
        public int WarenlagerPlatzId { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column("kLieferantenBestellungPos", TypeName = "int")]
        public Nullable<int> LieferantenBestellungPosId { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column("kBenutzer", TypeName = "int")]
        [System.ComponentModel.DataAnnotations.Required]
        public int BenutzerId { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column("fAnzahl", TypeName = "decimal")]
        [System.ComponentModel.DataAnnotations.Required]
        public decimal Anzahl { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column("fEKEinzel", TypeName = "decimal")]
        public Nullable<decimal> EkEinzel { get; set; }

        /// <summary>
        /// LieferscheinNr, ChargenNr and Kommentar map to varchar rather than nvarchar. Their text
        /// is therefore stored in the column's code page, and characters outside it may not
        /// survive.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column("cLieferscheinNr", TypeName = "varchar")]
        public string LieferscheinNr { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column("cChargenNr", TypeName = "varchar")]
        public string ChargenNr { get; set; }

        /// <summary>
        /// Mhd and GeliefertAm use SQL datetime, which covers a narrower range than .NET DateTime,
        /// so DateTime.MinValue does not fit. Null is the way to send no date.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column("dMHD", TypeName = "datetime")]
        public Nullable<DateTime> Mhd { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column("dGeliefertAM", TypeName = "datetime")]
        public Nullable<DateTime> GeliefertAm { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column("cKommentar", TypeName = "varchar")]
        public string Kommentar { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column("kGutschriftPos", TypeName = "int")]
        public Nullable<int> GutschriftPosId { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column("kLHM", TypeName = "int")]
        public Nullable<int> LhmId { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column("kSessionId", TypeName = "int")]
        public Nullable<int> SessionId { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column("kBuchungsart", TypeName = "int")]
        [System.ComponentModel.DataAnnotations.Required]
        public int BuchungsartId { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column("kBestellPosUmlager", TypeName = "int")]
        public Nullable<int> BestellPosUmlagerId { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column("kRMRetourePos", TypeName = "int")]
        public Nullable<int> RmRetourePosId { get; set; }

        /// <summary>
        /// The xml column is carried as a string, so SerienNummern must hold well-formed XML text,
        /// or null, for the server to accept it.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column("xSerienNummern", TypeName = "xml")]
        public string SerienNummern { get; set; }
    }
}
