/*
 * Describes one row of TYPE_spUpdateLieferantenBestellungPosToFreiPosForStuecklistenVaeter,
 * holding one non-nullable int column, kArtikel, so every row carries a number and never null.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
namespace Torlenex.JTLWawi.JtlWawi1_0.UserDefinedTypes {
  /// <summary>
  /// User Defined Type TYPE_spUpdateLieferantenBestellungPosToFreiPosForStuecklistenVaeter
  /// used in spUpdateLieferantenBestellungPosToFreiPosForStuecklistenVaeter
  /// </summary> 
  [Table("TYPE_spUpdateLieferantenBestellungPosToFreiPosForStuecklistenVaeter", Schema = "dbo")]
  public class TypeSpUpdateLieferantenBestellungPosToFreiPosForStuecklistenVaeter 
  
  {
    [Column("kArtikel", TypeName="int")]
    [Required]
    public int ArtikelId { get; set; }
    

    /// <summary>
    /// The constructor is empty, so ArtikelId stays 0 until it is set, and [Required] does not
    /// reject 0.
    /// </summary>
    public TypeSpUpdateLieferantenBestellungPosToFreiPosForStuecklistenVaeter()
    {
    }

  }
}
