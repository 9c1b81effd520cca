/*
 * Byte-backed modes for recalculating a father product's prices. Each mode gets a localized
 * Display name and description from the resources.
 */
using System.ComponentModel.DataAnnotations;

namespace Torlenex.Core.Store
{
    public enum FatherPriceRecalculationMode : byte
    {
        [Display(Name = "FatherPriceRecalculationProductMode_None_Name", ResourceType = typeof(Properties.Resources), Description = "FatherPriceRecalculationMode_None_Description")]
        None,

        /// <summary>
        /// Values are spaced by ten (0, 10, 20), and the per-product enum reuses these numbers, so
        /// casts between the two keep their meaning. The Name keys are shared with
        /// FatherPriceRecalculationProductMode.
        /// </summary>
        [Display(Name = "FatherPriceRecalculationProductMode_CheapestPricesToFather_Name", ResourceType = typeof(Properties.Resources), Description = "FatherPriceRecalculationMode_CheapestPricesToFather_Description")]
        CheapestPricesToFather = 10,

        [Display(Name = "FatherPriceRecalculationProductMode_ExpensivesPricesToFather_Name", ResourceType = typeof(Properties.Resources), Description = "FatherPriceRecalculationProductMode_ExpensivesPricesToFather_Description")]
        ExpensivesPricesToFather = 20
    }
}
