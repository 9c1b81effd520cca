/*
 * Describes one row of TYPE_spUpdateLagerbestand, holding one non-nullable int, kArtikel.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
namespace Torlenex.JTLWawi.JtlWawi1_0.UserDefinedTypes {
  /// <summary>
  /// User Defined Type TYPE_spUpdateLagerbestand
  /// used in spUpdateLagerbestand
  /// </summary> 
  [Table("TYPE_spUpdateLagerbestand", Schema = "dbo")]
  public class Udt_UpdateLagerbestand 
  
  {
    [Column("kArtikel", TypeName="int")]
    [Required]
    public int ArtikelId { get; set; }
    

    /// <summary>
    /// This leaves ArtikelId at 0, and [Required] on an int never rejects that default value.
    /// </summary>
    public Udt_UpdateLagerbestand()
    {
    }

  }
}
