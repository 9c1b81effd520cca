/*
 * Describes one row of TYPE_spLieferantenBestellungSplitten, pairing an int key,
 * kLieferantenBestellpos, with a decimal quantity, fMenge.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
namespace Torlenex.JTLWawi.JtlWawi1_0.UserDefinedTypes {
  /// <summary>
  /// User Defined Type TYPE_spLieferantenBestellungSplitten
  /// used in spLieferantenBestellungSplitten
  /// </summary> 
  [Table("TYPE_spLieferantenBestellungSplitten", Schema = "dbo")]
  public class Udt_LieferantenBestellungSplitten 
  
  {
    [Column("kLieferantenBestellpos", TypeName="int")]
    [Required]
    public int LieferantenBestellposId { get; set; }
    
    
    /// <summary>
    /// No precision or scale is given for fMenge, and this class does not check its sign.
    /// </summary>
    [Column("fMenge", TypeName="decimal")]
    [Required]
    public decimal Menge { get; set; }
    

    /// <summary>
    /// The constructor is empty, so both members start at 0 and pass [Required] as they are.
    /// </summary>
    public Udt_LieferantenBestellungSplitten()
    {
    }

  }
}
