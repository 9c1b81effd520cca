/*
 * Describes one row of the dbo table type TYPE_spAktualisiereVarkombivater, which holds one
 * nullable int, kArtikel; a null value is allowed.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.UserDefinedTypes;

#region

using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

#endregion

[Table("TYPE_spAktualisiereVarkombivater", Schema = "dbo")]
public class Udt_AktualisiereVarkombivater
{
    [Column("kArtikel", TypeName = "int")]
    public int? ArtikelId { get; set; }
}
