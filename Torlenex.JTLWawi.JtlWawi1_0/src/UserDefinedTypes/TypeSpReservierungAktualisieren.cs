/*
 * Maps a single required int column, kBestellPos, onto the dbo object
 * TYPE_spReservierungAktualisieren through data-annotation attributes.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.UserDefinedTypes;

#region

using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

#endregion

[Table("TYPE_spReservierungAktualisieren", Schema = "dbo")]
public class TypeSpReservierungAktualisieren
{
    [Column("kBestellPos", TypeName = "int")]
    [Required]
    public int BestellPosId { get; set; }
}
