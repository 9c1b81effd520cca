/*
 * Describes one row of the dbo table type TYPE_spUpdateKundeSuche: a required int kKunde, which
 * stays 0 if it is never set.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.UserDefinedTypes;

#region

using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

#endregion

[Table("TYPE_spUpdateKundeSuche", Schema = "dbo")]
public class TypeSpUpdateKundeSuche
{
    [Column("kKunde", TypeName = "int")]
    [Required]
    public int KundeId { get; set; }
}
