/*
 * Describes one row of the Kunde schema's TYPE_KundenEigenesFeldAnpassen, a customer id with a key
 * and value pair of varchar text.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Torlenex.JTLWawi.JtlWawi1_0.UserDefinedTypes
{
    [Table("TYPE_KundenEigenesFeldAnpassen", Schema = "Kunde")]
    public class Kunde_TypeKundenEigenesFeldAnpassen
    {
        [Column("kKunde", TypeName = "int")]
        [Required]
        public int KundeId { get; set; }

        /// <summary>
        /// Key and Value are both strings, so each pair travels as text whatever the value's
        /// meaning.
        /// </summary>
        [Column("cKey", TypeName = "varchar")]
        [Required]
        public string Key { get; set; }

        [Column("cValue", TypeName = "varchar")]
        [Required]
        public string Value { get; set; }
    }
}
