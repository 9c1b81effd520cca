/*
 * Describes one row of the Maintenance schema's TYPE_spKundenDatenDelete: a customer id, two bit
 * switches and an age in years for orders and invoices.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Torlenex.JTLWawi.JtlWawi1_0.UserDefinedTypes
{
    [Table("TYPE_spKundenDatenDelete", Schema = "Maintenance")]
    public class Maintenance_TypeSpKundenDatenDelete
    {
        [Column("kKunde", TypeName = "int")]
        [Required]
        public int KundeId { get; set; }

        /// <summary>
        /// Both bit columns map to bool, so each switch is strictly on or off with no third state.
        /// </summary>
        [Column("nObfuskieren", TypeName = "bit")]
        [Required]
        public bool Obfuskieren { get; set; }

        [Column("nAuftraegeRechnungenBearbeiten", TypeName = "bit")]
        [Required]
        public bool AuftraegeRechnungenBearbeiten { get; set; }

        /// <summary>
        /// An int count of years; no range check is made here, so 0 or a negative number is passed
        /// through as given.
        /// </summary>
        [Column("nAlterAuftraegeRechnungenInJahrenFuerLoeschung", TypeName = "int")]
        [Required]
        public int AlterAuftraegeRechnungenInJahrenFuerLoeschung { get; set; }
    }
}
