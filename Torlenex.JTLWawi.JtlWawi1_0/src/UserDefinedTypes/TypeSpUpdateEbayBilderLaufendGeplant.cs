/*
 * Describes one row of TYPE_spUpdateEbayBilderLaufendGeplant, with one int column, kArtikel, that
 * cannot hold null.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
namespace Torlenex.JTLWawi.JtlWawi1_0.UserDefinedTypes {
  /// <summary>
  /// User Defined Type TYPE_spUpdateEbayBilderLaufendGeplant
  /// used in spUpdateEbayBilderLaufendGeplant
  /// </summary> 
  [Table("TYPE_spUpdateEbayBilderLaufendGeplant", Schema = "dbo")]
  public class TypeSpUpdateEbayBilderLaufendGeplant 
  
  {
    [Column("kArtikel", TypeName="int")]
    [Required]
    public int ArtikelId { get; set; }
    

    /// <summary>
    /// The constructor is empty, so ArtikelId starts at 0, which still passes [Required] because
    /// the check only rejects null.
    /// </summary>
    public TypeSpUpdateEbayBilderLaufendGeplant()
    {
    }

  }
}
