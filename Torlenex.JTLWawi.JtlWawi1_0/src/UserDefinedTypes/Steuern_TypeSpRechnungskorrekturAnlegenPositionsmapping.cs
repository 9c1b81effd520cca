/*
 * Row shape for TYPE_spRechnungskorrekturAnlegenPositionsmapping in schema Steuern: each row maps
 * one kRechnungPosition to one kNewRechnungPosition.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;


namespace Torlenex.JTLWawi.JtlWawi1_0.UserDefinedTypes
{
    [Table("TYPE_spRechnungskorrekturAnlegenPositionsmapping", Schema = "Steuern")]
    public class Steuern_TypeSpRechnungskorrekturAnlegenPositionsmapping
    {
        /// <summary>
        /// Required cannot reject a non-nullable int, so both ids default to 0 when left unset.
        /// </summary>
        [Required]
        [Column("kRechnungPosition", TypeName = "int")]
        public int RechnungPositionId { get; set; }

        [Required]
        [Column("kNewRechnungPosition", TypeName = "int")]
        public int NewRechnungPositionId { get; set; }
    }
}
