/*
 * Describes one row of TYPE_spNextLieferdatum, holding one non-nullable int, kArtikel.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
namespace Torlenex.JTLWawi.JtlWawi1_0.UserDefinedTypes {
  /// <summary>
  /// User Defined Type TYPE_spNextLieferdatum
  /// used in spNextLieferdatum
  /// </summary> 
  [Table("TYPE_spNextLieferdatum", Schema = "dbo")]
  public class Udt_NextLieferdatum 
  
  {
    [Column("kArtikel", TypeName="int")]
    [Required]
    public int ArtikelId { get; set; }
    

    /// <summary>
    /// This leaves ArtikelId at 0, and [Required] on an int never rejects that default.
    /// </summary>
    public Udt_NextLieferdatum()
    {
    }

  }
}
