/*
 * Describes one row of the dbo table type TYPE_spLieferscheinPosLoeschen, which has a single
 * nullable int column, kLieferscheinpos, that may be null.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.UserDefinedTypes;

#region

using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

#endregion

[Table("TYPE_spLieferscheinPosLoeschen", Schema = "dbo")]
public class Udt_LieferscheinPosLoeschen
{
    [Column("kLieferscheinpos", TypeName = "int")]
    public int? LieferscheinposId { get; set; }
}
