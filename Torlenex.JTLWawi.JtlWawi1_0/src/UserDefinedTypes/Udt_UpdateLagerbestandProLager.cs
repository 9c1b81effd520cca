/*
 * Describes one row of TYPE_spUpdateLagerbestandProLager, pairing two non-nullable ints, kArtikel
 * and kWarenlager.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
namespace Torlenex.JTLWawi.JtlWawi1_0.UserDefinedTypes {
  /// <summary>
  /// User Defined Type TYPE_spUpdateLagerbestandProLager
  /// used in spUpdateLagerbestandProLager
  /// </summary> 
  [Table("TYPE_spUpdateLagerbestandProLager", Schema = "dbo")]
  public class Udt_UpdateLagerbestandProLager 
  
  {
    [Column("kArtikel", TypeName="int")]
    [Required]
    public int ArtikelId { get; set; }
    
    
    [Column("kWarenlager", TypeName="int")]
    [Required]
    public int WarenlagerId { get; set; }
    

    /// <summary>
    /// The constructor is empty, so both keys start at 0, which [Required] does not reject, and a
    /// row built without setting them carries 0 and 0.
    /// </summary>
    public Udt_UpdateLagerbestandProLager()
    {
    }

  }
}
