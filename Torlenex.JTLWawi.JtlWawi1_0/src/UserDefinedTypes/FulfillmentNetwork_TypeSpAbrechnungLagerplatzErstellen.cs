/*
 * Describes one row of the FulfillmentNetwork schema's TYPE_spAbrechnungLagerplatzErstellen with
 * data-annotation mapping. The column name and SQL type on each int property line the row up with
 * that structure.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Torlenex.JTLWawi.JtlWawi1_0.UserDefinedTypes
{
    [Table("TYPE_spAbrechnungLagerplatzErstellen", Schema = "FulfillmentNetwork")]
    public class FulfillmentNetwork_TypeSpAbrechnungLagerplatzErstellen
    {
        /// <summary>
        /// [Required] on an int can't fail, because the value is never null; an id left unset goes
        /// out as 0.
        /// </summary>
        [Column("kWMSLagerBereich", TypeName = "int")]
        [Required]
        public int WmsLagerBereichId { get; set; }

        [Column("kWarenLagerPlatzTyp", TypeName = "int")]
        [Required]
        public int WarenLagerPlatzTypId { get; set; }

        [Column("kWarenLagerPlatz", TypeName = "int")]
        [Required]
        public int WarenLagerPlatzId { get; set; }

        [Column("kArtikel", TypeName = "int")]
        [Required]
        public int ArtikelId { get; set; }

        [Column("nLagerkostenBerechnung", TypeName = "int")]
        [Required]
        public int LagerkostenBerechnung { get; set; }
    }
}
