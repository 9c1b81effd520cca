/*
 * Row shape for TYPE_spGutschriftenStornieren in schema dbo, pairing a kGutschrift key with a
 * kStornoGutschrift key.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;


namespace Torlenex.JTLWawi.JtlWawi1_0.UserDefinedTypes
{
    [Table("TYPE_spGutschriftenStornieren", Schema = "dbo")]
    public class TypeSpGutschriftenStornieren
    {
        /// <summary>
        /// Required cannot reject a non-nullable int, so both ids are 0 when left unset.
        /// </summary>
        [Required]
        [Column("kGutschrift", TypeName = "int")]
        public int GutschriftId { get; set; }

        [Required]
        [Column("kStornoGutschrift", TypeName = "int")]
        public int StornoGutschriftId { get; set; }
    }
}
