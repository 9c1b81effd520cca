/*
 * Describes one row of the FulfillmentNetwork schema's TYPE_spAbrechnungPositionenAnlegen. It
 * pairs ids, a decimal count, a note, a byte type code and a creation time, each tagged with its
 * column name and SQL type.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Torlenex.JTLWawi.JtlWawi1_0.UserDefinedTypes
{
    [Table("TYPE_spAbrechnungPositionenAnlegen", Schema = "FulfillmentNetwork")]
    public class FulfillmentNetwork_TypeSpAbrechnungPositionenAnlegen
    {
        [Column("kArtikel", TypeName = "int")]
        [Required]
        public int ArtikelId { get; set; }

        [Column("kAbrechnung", TypeName = "int")]
        [Required]
        public int AbrechnungId { get; set; }

        [Column("fAnzahl", TypeName = "decimal")]
        [Required]
        public decimal Anzahl { get; set; }

        [Column("kObjektPk", TypeName = "int")]
        [Required]
        public int ObjektPkId { get; set; }

        /// <summary>
        /// [NotMapped] removes Hinweis1 from the mapping, so its Column attribute has no effect;
        /// the cHinweis column is filled from Hinweis.
        /// </summary>
        [NotMapped]
        [Column("cHinweis", TypeName = "nvarchar")]
        [Required]
        public string Hinweis1 { get; set; }

        [Column("cHinweis", TypeName = "nvarchar")]
        [Required]
        public string Hinweis { get; set; }

        /// <summary>
        /// tinyint maps to byte, so Type holds only 0 to 255.
        /// </summary>
        [Column("nType", TypeName = "tinyint")]
        [Required]
        public byte Type { get; set; }

        [Column("nObjekt", TypeName = "int")]
        [Required]
        public int Objekt { get; set; }

        /// <summary>
        /// An unset DateTime is DateTime.MinValue, which lies below the range of SQL Server's
        /// datetime type, so Erstellt needs a real value before the row is sent.
        /// </summary>
        [Column("dErstellt", TypeName = "datetime")]
        [Required]
        public System.DateTime Erstellt { get; set; }
    }
}
