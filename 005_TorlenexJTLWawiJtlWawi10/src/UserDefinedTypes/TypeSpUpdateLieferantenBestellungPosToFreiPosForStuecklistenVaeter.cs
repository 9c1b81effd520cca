/*
 * Describes one row of the dbo table type
 * TYPE_spUpdateLieferantenBestellungPosToFreiPosForStuecklistenVaeter, which holds one nullable
 * int, kArtikel, that may stay null.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.UserDefinedTypes;

#region

using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

#endregion

[Table("TYPE_spUpdateLieferantenBestellungPosToFreiPosForStuecklistenVaeter", Schema = "dbo")]
public class TypeSpUpdateLieferantenBestellungPosToFreiPosForStuecklistenVaeter
{
    [Column("kArtikel", TypeName = "int")]
    public int? ArtikelId { get; set; }
}
