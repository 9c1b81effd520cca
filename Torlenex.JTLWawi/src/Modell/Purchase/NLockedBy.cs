/*
 * Who holds a supplier-order lock, stored as a byte with values from 1 to 3 and fixed Display
 * names.
 */
namespace Torlenex.JTLWawi.Modell.Purchase
{
  using System.ComponentModel.DataAnnotations;

  
  public enum NLockedBy : byte
  {
    [Display(Name="Wawi", Description="JTL-Wawi")]
    Wawi = 1,
    
    [Display(Name="WMS", Description="JTL-WMS")]
    WMS = 2,
    
    [Display(Name="MobileApp", Description="MobileApp")]
    MobileApp = 3
    
	}
}
