/*
 * Describes one row of the dbo table type TYPE_spUpdateLagerbestandProLager, which pairs two
 * nullable ints, kArtikel and kWarenlager; either may be null independently of the other.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.UserDefinedTypes;

#region

using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

#endregion

[Table("TYPE_spUpdateLagerbestandProLager", Schema = "dbo")]
public class Udt_UpdateLagerbestandProLager
{
    [Column("kArtikel", TypeName = "int")]
    public int? ArtikelId { get; set; }

    [Column("kWarenlager", TypeName = "int")]
    public int? WarenlagerId { get; set; }
}
