/*
 * Row shape for TYPE_spAdresseUpdate in schema dbo. It carries the kAdresse key, then the same 23
 * value columns as TYPE_spAdresseInsert in the same order, each followed by a bit column named
 * xFlag_ plus that column's name. Value and flag are separate nullable properties, so setting one
 * never changes the other. A row that sets Firma but leaves FlagCFirma unset carries a null bit.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;


namespace Torlenex.JTLWawi.JtlWawi1_0.UserDefinedTypes
{
    [Table("TYPE_spAdresseUpdate", Schema = "dbo")]
    public class TypeSpAdresseUpdate
    {
        /// <summary>
        /// kAdresse is the only column without an xFlag_ partner. It is nullable like the rest, and
        /// nothing here requires it to be set.
        /// </summary>
        [Column("kAdresse", TypeName = "int")]
        public int? AdresseId { get; set; }

        [Column("kInetAdresse", TypeName = "int")]
        public int? InetAdresseId { get; set; }

        /// <summary>
        /// bool? maps to the bit column with three states: true, false and null. The property name
        /// drops the underscore and capitalises the prefix letter, so xFlag_kInetAdresse becomes
        /// FlagKInetAdresse.
        /// </summary>
        [Column("xFlag_kInetAdresse", TypeName = "bit")]
        public bool? FlagKInetAdresse { get; set; }

        [Column("kKunde", TypeName = "int")]
        public int? KundeId { get; set; }

        [Column("xFlag_kKunde", TypeName = "bit")]
        public bool? FlagKKunde { get; set; }

        [Column("cFirma", TypeName = "nvarchar")]
        public string Firma { get; set; }

        [Column("xFlag_cFirma", TypeName = "bit")]
        public bool? FlagCFirma { get; set; }

        [Column("cAnrede", TypeName = "nvarchar")]
        public string Anrede { get; set; }

        [Column("xFlag_cAnrede", TypeName = "bit")]
        public bool? FlagCAnrede { get; set; }

        [Column("cTitel", TypeName = "nvarchar")]
        public string Titel { get; set; }

        [Column("xFlag_cTitel", TypeName = "bit")]
        public bool? FlagCTitel { get; set; }

        [Column("cVorname", TypeName = "nvarchar")]
        public string Vorname { get; set; }

        [Column("xFlag_cVorname", TypeName = "bit")]
        public bool? FlagCVorname { get; set; }

        [Column("cName", TypeName = "nvarchar")]
        public string Name { get; set; }

        [Column("xFlag_cName", TypeName = "bit")]
        public bool? FlagCName { get; set; }

        [Column("cStrasse", TypeName = "nvarchar")]
        public string Strasse { get; set; }

        [Column("xFlag_cStrasse", TypeName = "bit")]
        public bool? FlagCStrasse { get; set; }

        [Column("cPLZ", TypeName = "nvarchar")]
        public string Plz { get; set; }

        [Column("xFlag_cPLZ", TypeName = "bit")]
        public bool? FlagCPlz { get; set; }

        [Column("cOrt", TypeName = "nvarchar")]
        public string Ort { get; set; }

        [Column("xFlag_cOrt", TypeName = "bit")]
        public bool? FlagCOrt { get; set; }

        [Column("cLand", TypeName = "nvarchar")]
        public string Land { get; set; }

        [Column("xFlag_cLand", TypeName = "bit")]
        public bool? FlagCLand { get; set; }

        [Column("cTel", TypeName = "nvarchar")]
        public string Tel { get; set; }

        [Column("xFlag_cTel", TypeName = "bit")]
        public bool? FlagCTel { get; set; }

        [Column("cZusatz", TypeName = "nvarchar")]
        public string Zusatz { get; set; }

        [Column("xFlag_cZusatz", TypeName = "bit")]
        public bool? FlagCZusatz { get; set; }

        [Column("cAdressZusatz", TypeName = "nvarchar")]
        public string AdressZusatz { get; set; }

        [Column("xFlag_cAdressZusatz", TypeName = "bit")]
        public bool? FlagCAdressZusatz { get; set; }

        /// <summary>
        /// The column names cPostID and cISO keep their upper-case letters while the properties are
        /// PostId and Iso. The Column attribute, not the property name, decides the mapped name,
        /// and the same applies to their flags.
        /// </summary>
        [Column("cPostID", TypeName = "nvarchar")]
        public string PostId { get; set; }

        [Column("xFlag_cPostID", TypeName = "bit")]
        public bool? FlagCPostId { get; set; }

        [Column("cMobil", TypeName = "nvarchar")]
        public string Mobil { get; set; }

        [Column("xFlag_cMobil", TypeName = "bit")]
        public bool? FlagCMobil { get; set; }

        [Column("cMail", TypeName = "nvarchar")]
        public string Mail { get; set; }

        [Column("xFlag_cMail", TypeName = "bit")]
        public bool? FlagCMail { get; set; }

        [Column("cFax", TypeName = "nvarchar")]
        public string Fax { get; set; }

        [Column("xFlag_cFax", TypeName = "bit")]
        public bool? FlagCFax { get; set; }

        [Column("cBundesland", TypeName = "nvarchar")]
        public string Bundesland { get; set; }

        [Column("xFlag_cBundesland", TypeName = "bit")]
        public bool? FlagCBundesland { get; set; }

        [Column("cISO", TypeName = "nvarchar")]
        public string Iso { get; set; }

        [Column("xFlag_cISO", TypeName = "bit")]
        public bool? FlagCIso { get; set; }

        /// <summary>
        /// nStandard and nTyp are tinyint, held as byte?, so any value from 0 to 255 or null fits.
        /// Their flags xFlag_nStandard and xFlag_nTyp follow the same pairing.
        /// </summary>
        [Column("nStandard", TypeName = "tinyint")]
        public byte? Standard { get; set; }

        [Column("xFlag_nStandard", TypeName = "bit")]
        public bool? FlagNStandard { get; set; }

        [Column("nTyp", TypeName = "tinyint")]
        public byte? Typ { get; set; }

        [Column("xFlag_nTyp", TypeName = "bit")]
        public bool? FlagNTyp { get; set; }

        [Column("cUstId", TypeName = "nvarchar")]
        public string UstId { get; set; }

        /// <summary>
        /// xFlag_cUstId closes the list. A value column added here takes its own bool? flag
        /// directly after it to keep the pairing pattern.
        /// </summary>
        [Column("xFlag_cUstId", TypeName = "bit")]
        public bool? FlagCUstId { get; set; }
    }
}
