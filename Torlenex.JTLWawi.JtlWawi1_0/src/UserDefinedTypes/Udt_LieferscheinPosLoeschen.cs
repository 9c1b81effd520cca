/*
 * Describes one row of TYPE_spLieferscheinPosLoeschen, with one non-nullable int column,
 * kLieferscheinpos.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
namespace Torlenex.JTLWawi.JtlWawi1_0.UserDefinedTypes {
  /// <summary>
  /// User Defined Type TYPE_spLieferscheinPosLoeschen
  /// used in spLieferscheinPosLoeschen
  /// </summary> 
  [Table("TYPE_spLieferscheinPosLoeschen", Schema = "dbo")]
  public class Udt_LieferscheinPosLoeschen 
  
  {
    [Column("kLieferscheinpos", TypeName="int")]
    [Required]
    public int LieferscheinposId { get; set; }
    

    /// <summary>
    /// The constructor is empty, so LieferscheinposId starts at 0, and [Required] on an int never
    /// rejects that.
    /// </summary>
    public Udt_LieferscheinPosLoeschen()
    {
    }

  }
}
