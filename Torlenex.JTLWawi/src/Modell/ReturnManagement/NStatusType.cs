/*
 * Return status types Created, Arrived and Completed, byte values 0 to 2, held in the StatusTyp
 * property of IReturnsStatus; names and descriptions are looked up in Resources by the Display
 * keys.
 */
namespace Torlenex.JTLWawi.Modell.ReturnManagement {
  using System.ComponentModel.DataAnnotations;
  using Torlenex.JTLWawi.Properties;
  
  /// <summary>
  /// Status-Zuordnung zu Retourne-Status-Typen
  /// </summary>
  public enum NStatusType : byte {
    [Display(ResourceType = typeof(Resources), Name = "NStatusType_Created_Name", Description = "NStatusType_Created_Description")]
    Created = 0,
    
    [Display(ResourceType = typeof(Resources), Name = "NStatusType_Arrived_Name", Description = "NStatusType_Arrived_Description")]
    Arrived = 1,

    [Display(ResourceType = typeof(Resources), Name = "NStatusType_Completed_Name", Description = "NStatusType_Completed_Description")]
    Completed = 2
  }
}
