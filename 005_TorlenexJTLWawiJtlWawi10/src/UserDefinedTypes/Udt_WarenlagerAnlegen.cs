/*
 * Maps one row of the dbo table type TYPE_spWarenlagerAnlegen onto a class with no logic, and
 * fully qualified Column attributes name each column and its SQL type. Most members may be left
 * null: the strings, kFirma, kUser, nAuslieferungsPrio, nPackStationAktiv, and the length and type
 * bytes of the five dimension groups. Only nFulfillment, nLagerplatzVerwaltung, kQuellLager,
 * kZielLager and nAktiv are non-nullable and marked Required. The five dimension groups repeat the
 * same four columns, Name, Trennzeichen, Laenge and Typ, numbered 1 to 5.
 */
using System;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using Torlenex.JtlWawiDb;
using Torlenex.Utils;

namespace Torlenex.JTLWawi.JtlWawi1_0.UserDefinedTypes
{
    [System.ComponentModel.DataAnnotations.Schema.Table("TYPE_spWarenlagerAnlegen", Schema = "dbo")]
    public class Udt_WarenlagerAnlegen
    {
        /// <summary>
        /// None of the string columns carries [Required], so validation accepts null or empty text
        /// for any of them; nvarchar is given without a length, so no bound is set here either.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column("cName", TypeName = "nvarchar")]
        public string Name { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column("cKuerzel", TypeName = "nvarchar")]
        public string Kuerzel { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column("cLagerTyp", TypeName = "nvarchar")]
        public string LagerTyp { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column("cBeschreibung", TypeName = "nvarchar")]
        public string Beschreibung { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column("cStrasse", TypeName = "nvarchar")]
        public string Strasse { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column("cPLZ", TypeName = "nvarchar")]
        public string Plz { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column("cOrt", TypeName = "nvarchar")]
        public string Ort { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column("cLand", TypeName = "nvarchar")]
        public string Land { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column("cAnsprechpartnerAnrede", TypeName = "nvarchar")]
        public string AnsprechpartnerAnrede { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column("cAnsprechpartnerVorname", TypeName = "nvarchar")]
        public string AnsprechpartnerVorname { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column("cAnsprechpartnerName", TypeName = "nvarchar")]
        public string AnsprechpartnerName { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column("cAnsprechpartnerTel", TypeName = "nvarchar")]
        public string AnsprechpartnerTel { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column("cAnsprechpartnerFax", TypeName = "nvarchar")]
        public string AnsprechpartnerFax { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column("cAnsprechpartnerEMail", TypeName = "nvarchar")]
        public string AnsprechpartnerEMail { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column("cAnsprechpartnerAbteilung", TypeName = "nvarchar")]
        public string AnsprechpartnerAbteilung { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column("cBundesland", TypeName = "nvarchar")]
        public string Bundesland { get; set; }

        /// <summary>
        /// Nullable&lt;int&gt; lets kFirma and kUser be left null, unlike the Required ints further
        /// down.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column("kFirma", TypeName = "int")]
        public Nullable<int> FirmaId { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column("kUser", TypeName = "int")]
        public Nullable<int> UserId { get; set; }

        /// <summary>
        /// tinyint maps to byte, so values are limited to 0 through 255 for every tinyint column in
        /// the class; [Required] on a non-nullable byte never fails, so an unset value is 0 and
        /// still passes.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column("nFulfillment", TypeName = "tinyint")]
        [System.ComponentModel.DataAnnotations.Required]
        public byte Fulfillment { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column("nLagerplatzVerwaltung", TypeName = "tinyint")]
        [System.ComponentModel.DataAnnotations.Required]
        public byte LagerplatzVerwaltung { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column("nAuslieferungsPrio", TypeName = "int")]
        public Nullable<int> AuslieferungsPrio { get; set; }

        /// <summary>
        /// nPackStationAktiv is nullable, while nAktiv further down is a Required byte that cannot
        /// be null.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column("nPackStationAktiv", TypeName = "tinyint")]
        public Nullable<byte> PackStationAktiv { get; set; }

        /// <summary>
        /// This is the first of five dimension groups with the same four columns, and the group
        /// number appears in both the column and the property names, so an edit to one group must
        /// change all four numbers together.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column("cDimension1Name", TypeName = "nvarchar")]
        public string Dimension1Name { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column("cDimension1Trennzeichen", TypeName = "nvarchar")]
        public string Dimension1Trennzeichen { get; set; }

        /// <summary>
        /// Laenge is a byte, so a dimension length above 255 cannot be expressed; null leaves it
        /// unset, and groups 2 to 5 follow the same layout.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column("nDimension1Laenge", TypeName = "tinyint")]
        public Nullable<byte> Dimension1Laenge { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column("nDimension1Typ", TypeName = "tinyint")]
        public Nullable<byte> Dimension1Typ { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column("cDimension2Name", TypeName = "nvarchar")]
        public string Dimension2Name { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column("cDimension2Trennzeichen", TypeName = "nvarchar")]
        public string Dimension2Trennzeichen { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column("nDimension2Laenge", TypeName = "tinyint")]
        public Nullable<byte> Dimension2Laenge { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column("nDimension2Typ", TypeName = "tinyint")]
        public Nullable<byte> Dimension2Typ { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column("cDimension3Name", TypeName = "nvarchar")]
        public string Dimension3Name { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column("cDimension3Trennzeichen", TypeName = "nvarchar")]
        public string Dimension3Trennzeichen { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column("nDimension3Laenge", TypeName = "tinyint")]
        public Nullable<byte> Dimension3Laenge { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column("nDimension3Typ", TypeName = "tinyint")]
        public Nullable<byte> Dimension3Typ { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column("cDimension4Name", TypeName = "nvarchar")]
        public string Dimension4Name { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column("cDimension4Trennzeichen", TypeName = "nvarchar")]
        public string Dimension4Trennzeichen { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column("nDimension4Laenge", TypeName = "tinyint")]
        public Nullable<byte> Dimension4Laenge { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column("nDimension4Typ", TypeName = "tinyint")]
        public Nullable<byte> Dimension4Typ { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column("cDimension5Name", TypeName = "nvarchar")]
        public string Dimension5Name { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column("cDimension5Trennzeichen", TypeName = "nvarchar")]
        public string Dimension5Trennzeichen { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column("nDimension5Laenge", TypeName = "tinyint")]
        public Nullable<byte> Dimension5Laenge { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column("nDimension5Typ", TypeName = "tinyint")]
        public Nullable<byte> Dimension5Typ { get; set; }

        /// <summary>
        /// cEmpfaengerFirma stands apart from the dimension groups and is an optional nvarchar like
        /// the other strings.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column("cEmpfaengerFirma", TypeName = "nvarchar")]
        public string EmpfaengerFirma { get; set; }

        /// <summary>
        /// kQuellLager and kZielLager are non-nullable ints, and [Required] never fails on them, so
        /// an unset key stays 0 and still passes validation.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column("kQuellLager", TypeName = "int")]
        [System.ComponentModel.DataAnnotations.Required]
        public int QuellLagerId { get; set; }

        /// <summary>
        /// kZielLager and kQuellLager are separate keys, and nothing here stops both from holding
        /// the same value.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column("kZielLager", TypeName = "int")]
        [System.ComponentModel.DataAnnotations.Required]
        public int ZielLagerId { get; set; }

        /// <summary>
        /// nAktiv is a byte, not a bool, so any value from 0 to 255 is accepted; the class does not
        /// restrict it to 0 or 1.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column("nAktiv", TypeName = "tinyint")]
        [System.ComponentModel.DataAnnotations.Required]
        public byte Aktiv { get; set; }

        /// <summary>
        /// cJfwid is the last column and, like the other strings, may be null.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column("cJfwid", TypeName = "nvarchar")]
        public string Jfwid { get; set; }
    }
}
