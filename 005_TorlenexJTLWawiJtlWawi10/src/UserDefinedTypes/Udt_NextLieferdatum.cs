/*
 * Describes one row of the dbo table type TYPE_spNextLieferdatum, which holds one nullable int
 * column, kArtikel, that may be null.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.UserDefinedTypes;

#region

using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

#endregion

[Table("TYPE_spNextLieferdatum", Schema = "dbo")]
public class Udt_NextLieferdatum
{
    [Column("kArtikel", TypeName = "int")]
    public int? ArtikelId { get; set; }
}
