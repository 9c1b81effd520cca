/*
 * Origin channel of a return, with byte values 0 to 4 and fixed German Display names rather than
 * resource lookups.
 */
namespace Torlenex.JTLWawi.Modell.ReturnManagement {
  using System.ComponentModel.DataAnnotations;
  using Torlenex.JTLWawi.Properties;
  
  /// <summary>
  /// Herkunft der Retoure.
  /// </summary>
  public enum NReturnsOrigin : byte {
    [Display(Name = "Keine Angabe")]
    None = 0,
    
    [Display(Name = "EMail")]
    EMail = 1,
    
    [Display(Name = "Manuell")]
    Manuell = 2,
    
    [Display(Name = "Telefon")]
    Phone = 3,
    
    [Display(Name = "Fax")]
    Fax = 4
  }
}
