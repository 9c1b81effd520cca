/*
 * Row shape for TYPE_spRechnungenStornieren in schema Rechnung, pairing a kRechnung key with a
 * kGutschrift key.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;


namespace Torlenex.JTLWawi.JtlWawi1_0.UserDefinedTypes
{
    [Table("TYPE_spRechnungenStornieren", Schema = "Rechnung")]
    public class Rechnung_TypeSpRechnungenStornieren
    {
        /// <summary>
        /// Required never rejects a non-nullable int, so an unset id stays 0 and still passes
        /// validation.
        /// </summary>
        [Required]
        [Column("kRechnung", TypeName = "int")]
        public int RechnungId { get; set; }

        [Required]
        [Column("kGutschrift", TypeName = "int")]
        public int GutschriftId { get; set; }
    }
}
