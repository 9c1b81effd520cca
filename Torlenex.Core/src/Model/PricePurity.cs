/*
 * Marks a price as Net or Gross. Its display names come from the Resources class, looked up by key
 * through the Display attribute.
 */
namespace Torlenex.Core.Model
{
    public enum PricePurity
    {
        // ReSharper disable InconsistentNaming
        [System.ComponentModel.DataAnnotations.Display(ResourceType = typeof(Properties.Resources), Name = "PricePurity_Net_Name")]
        Net,

        [System.ComponentModel.DataAnnotations.Display(ResourceType = typeof(Properties.Resources), Name = "PricePurity_Gross_Name")]
        Gross
        // ReSharper restore InconsistentNaming
    }
}
