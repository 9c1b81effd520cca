/*
 * Describes one row of the dbo table type TYPE_spUpdateEbayBilderLaufendGeplant, which has a
 * single nullable int column, kArtikel.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.UserDefinedTypes;

#region

using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

#endregion

[Table("TYPE_spUpdateEbayBilderLaufendGeplant", Schema = "dbo")]
public class TypeSpUpdateEbayBilderLaufendGeplant
{
    [Column("kArtikel", TypeName = "int")]
    public int? ArtikelId { get; set; }
}
