/*
 * Maps one required int, AuftragId, to column kAuftrag of Verkauf.TYPE_spAuftragEckdatenBerechnen.
 * As a plain int it is never NULL, and an unset value is sent as 0.
 */
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using Torlenex.Utils;

namespace Torlenex.JTLWawi.JtlWawi1_0.UserDefinedTypes
{
    [System.ComponentModel.DataAnnotations.Schema.Table("TYPE_spAuftragEckdatenBerechnen", Schema = "Verkauf")]
    public class Verkauf_TypeSpAuftragEckdatenBerechnen
    {
        [System.ComponentModel.DataAnnotations.Schema.Column("kAuftrag", TypeName = "int")]
        [System.ComponentModel.DataAnnotations.Required]
        public int AuftragId { get; set; }
    }
}
