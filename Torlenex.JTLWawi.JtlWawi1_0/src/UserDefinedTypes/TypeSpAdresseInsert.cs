/*
 * Row shape for TYPE_spAdresseInsert in schema dbo, one address per row. Every property is
 * nullable: the three int keys kInternalId, kInetAdresse and kKunde, the nvarchar text columns,
 * and the two tinyint columns nStandard and nTyp. No Required attribute appears, so a row with
 * every field null passes validation.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;


namespace Torlenex.JTLWawi.JtlWawi1_0.UserDefinedTypes
{
    [Table("TYPE_spAdresseInsert", Schema = "dbo")]
    public class TypeSpAdresseInsert
    {
        /// <summary>
        /// Unlike TYPE_spAdresseUpdate, this type has no kAdresse column, and kInternalId is its
        /// first key.
        /// </summary>
        [Column("kInternalId", TypeName = "int")]
        public int? InternalId { get; set; }

        [Column("kInetAdresse", TypeName = "int")]
        public int? InetAdresseId { get; set; }

        [Column("kKunde", TypeName = "int")]
        public int? KundeId { get; set; }

        /// <summary>
        /// The nvarchar columns hold Unicode text. TypeName gives no length, so the mapping itself
        /// puts no limit on string length.
        /// </summary>
        [Column("cFirma", TypeName = "nvarchar")]
        public string Firma { get; set; }

        [Column("cAnrede", TypeName = "nvarchar")]
        public string Anrede { get; set; }

        [Column("cTitel", TypeName = "nvarchar")]
        public string Titel { get; set; }

        [Column("cVorname", TypeName = "nvarchar")]
        public string Vorname { get; set; }

        [Column("cName", TypeName = "nvarchar")]
        public string Name { get; set; }

        [Column("cStrasse", TypeName = "nvarchar")]
        public string Strasse { get; set; }

        [Column("cPLZ", TypeName = "nvarchar")]
        public string Plz { get; set; }

        [Column("cOrt", TypeName = "nvarchar")]
        public string Ort { get; set; }

        [Column("cLand", TypeName = "nvarchar")]
        public string Land { get; set; }

        [Column("cTel", TypeName = "nvarchar")]
        public string Tel { get; set; }

        [Column("cZusatz", TypeName = "nvarchar")]
        public string Zusatz { get; set; }

        [Column("cAdressZusatz", TypeName = "nvarchar")]
        public string AdressZusatz { get; set; }

        [Column("cPostID", TypeName = "nvarchar")]
        public string PostId { get; set; }

        [Column("cMobil", TypeName = "nvarchar")]
        public string Mobil { get; set; }

        [Column("cMail", TypeName = "nvarchar")]
        public string Mail { get; set; }

        [Column("cFax", TypeName = "nvarchar")]
        public string Fax { get; set; }

        [Column("cBundesland", TypeName = "nvarchar")]
        public string Bundesland { get; set; }

        [Column("cISO", TypeName = "nvarchar")]
        public string Iso { get; set; }

        /// <summary>
        /// byte covers exactly the tinyint range 0 to 255, so any byte value fits. For example, 255
        /// maps unchanged, while 256 cannot be assigned to the property at all.
        /// </summary>
        [Column("nStandard", TypeName = "tinyint")]
        public byte? Standard { get; set; }

        [Column("nTyp", TypeName = "tinyint")]
        public byte? Typ { get; set; }

        [Column("cUstId", TypeName = "nvarchar")]
        public string UstId { get; set; }
    }
}
