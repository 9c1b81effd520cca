/*
 * Describes one row of TYPE_spAktualisiereStueckliste, with one non-nullable int column, kArtikel.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
namespace Torlenex.JTLWawi.JtlWawi1_0.UserDefinedTypes {
  /// <summary>
  /// User Defined Type TYPE_spAktualisiereStueckliste
  /// used in spAktualisiereStueckliste
  /// </summary> 
  [Table("TYPE_spAktualisiereStueckliste", Schema = "dbo")]
  public class Udt_AktualisiereStueckliste 
  
  {
    [Column("kArtikel", TypeName="int")]
    [Required]
    public int ArtikelId { get; set; }
    

    /// <summary>
    /// The constructor is empty, so ArtikelId starts at 0, and [Required] on an int never rejects
    /// that.
    /// </summary>
    public Udt_AktualisiereStueckliste()
    {
    }

  }
}
