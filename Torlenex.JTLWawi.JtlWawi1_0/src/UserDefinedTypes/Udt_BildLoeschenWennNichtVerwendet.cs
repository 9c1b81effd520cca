/*
 * Describes one row of TYPE_spBildLoeschenWennNichtVerwendet, holding one non-nullable int column,
 * kBild, that cannot be null.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
namespace Torlenex.JTLWawi.JtlWawi1_0.UserDefinedTypes {
  /// <summary>
  /// User Defined Type TYPE_spBildLoeschenWennNichtVerwendet
  /// used in spBildLoeschenWennNichtVerwendet
  /// </summary> 
  [Table("TYPE_spBildLoeschenWennNichtVerwendet", Schema = "dbo")]
  public class Udt_BildLoeschenWennNichtVerwendet 
  
  {
    [Column("kBild", TypeName="int")]
    [Required]
    public int BildId { get; set; }
    

    /// <summary>
    /// The constructor is empty, so BildId starts at 0, and [Required] on an int never rejects that
    /// default.
    /// </summary>
    public Udt_BildLoeschenWennNichtVerwendet()
    {
    }

  }
}
