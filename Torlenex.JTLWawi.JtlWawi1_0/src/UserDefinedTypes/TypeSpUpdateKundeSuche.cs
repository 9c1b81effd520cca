/*
 * Describes one row of TYPE_spUpdateKundeSuche, holding a single non-nullable int, kKunde.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
namespace Torlenex.JTLWawi.JtlWawi1_0.UserDefinedTypes {
  /// <summary>
  /// User Defined Type TYPE_spUpdateKundeSuche
  /// used in spUpdateKundeSuche
  /// </summary> 
  [Table("TYPE_spUpdateKundeSuche", Schema = "dbo")]
  public class TypeSpUpdateKundeSuche 
  
  {
    [Column("kKunde", TypeName="int")]
    [Required]
    public int KundeId { get; set; }
    

    /// <summary>
    /// This leaves KundeId at 0, and [Required] on an int never rejects that default.
    /// </summary>
    public TypeSpUpdateKundeSuche()
    {
    }

  }
}
