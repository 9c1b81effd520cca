/*
 * Groups two dbo-schema row types for address handling in one file, each wrapped in its own
 * region. TypeSpAdresseDelete carries only an address id. TypeSpAdresseInsert carries a full
 * address: ids, name and street fields, contact data, region, ISO code, and byte-sized standard
 * and type codes. All text columns are varchar, and each property names the column and SQL type it
 * maps to.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Torlenex.JTLWawi.JtlWawi1_0.UserDefinedTypes
{
    #region TypeSpAdresseDelete
    /// <summary>
    /// A single-column row; one instance stands for one address id.
    /// </summary>
    [Table("TYPE_spAdresseDelete", Schema = "dbo")]
    public class TypeSpAdresseDelete {
        [Column("kAdresse", TypeName = "int")]
        [Required]
        public int AdresseId { get; set; }
    }
    #endregion

    #region TypeSpAdresseInsert
    [Table("TYPE_spAdresseInsert", Schema = "dbo")]
    public class TypeSpAdresseInsert {
        /// <summary>
        /// InternalId sits beside the database-style ids kInetAdresse and kKunde as a separate int
        /// column.
        /// </summary>
        [Column("kInternalId", TypeName = "int")]
        [Required]
        public int InternalId { get; set; }

        [Column("kInetAdresse", TypeName = "int")]
        [Required]
        public int InetAdresseId { get; set; }

        [Column("kKunde", TypeName = "int")]
        [Required]
        public int KundeId { get; set; }

        /// <summary>
        /// [Required] makes validation reject a null Firma or other null string here, while an
        /// empty string passes by default.
        /// </summary>
        [Column("cFirma", TypeName = "varchar")]
        [Required]
        public string Firma { get; set; }

        [Column("cAnrede", TypeName = "varchar")]
        [Required]
        public string Anrede { get; set; }

        [Column("cTitel", TypeName = "varchar")]
        [Required]
        public string Titel { get; set; }

        [Column("cVorname", TypeName = "varchar")]
        [Required]
        public string Vorname { get; set; }

        [Column("cName", TypeName = "varchar")]
        [Required]
        public string Name { get; set; }

        [Column("cStrasse", TypeName = "varchar")]
        [Required]
        public string Strasse { get; set; }

        [Column("cPLZ", TypeName = "varchar")]
        [Required]
        public string Plz { get; set; }

        [Column("cOrt", TypeName = "varchar")]
        [Required]
        public string Ort { get; set; }

        [Column("cLand", TypeName = "varchar")]
        [Required]
        public string Land { get; set; }

        [Column("cTel", TypeName = "varchar")]
        [Required]
        public string Tel { get; set; }

        [Column("cZusatz", TypeName = "varchar")]
        [Required]
        public string Zusatz { get; set; }

        [Column("cAdressZusatz", TypeName = "varchar")]
        [Required]
        public string AdressZusatz { get; set; }

        [Column("cPostID", TypeName = "varchar")]
        [Required]
        public string PostId { get; set; }

        [Column("cMobil", TypeName = "varchar")]
        [Required]
        public string Mobil { get; set; }

        [Column("cMail", TypeName = "varchar")]
        [Required]
        public string Mail { get; set; }

        [Column("cFax", TypeName = "varchar")]
        [Required]
        public string Fax { get; set; }

        [Column("cBundesland", TypeName = "varchar")]
        [Required]
        public string Bundesland { get; set; }

        /// <summary>
        /// Iso is a separate varchar column next to Land, so the country text and its code are sent
        /// independently.
        /// </summary>
        [Column("cISO", TypeName = "varchar")]
        [Required]
        public string Iso { get; set; }

        /// <summary>
        /// Standard and Typ are tinyint columns read as byte, so each holds only 0 to 255.
        /// </summary>
        [Column("nStandard", TypeName = "tinyint")]
        [Required]
        public byte Standard { get; set; }

        [Column("nTyp", TypeName = "tinyint")]
        [Required]
        public byte Typ { get; set; }

        [Column("cUstId", TypeName = "varchar")]
        [Required]
        public string UstId { get; set; }
    }
    #endregion
}
