/*
 * Per-product variant of FatherPriceRecalculationMode. It has the same 0, 10 and 20 values plus
 * Inherit = 1, each labeled through Display resources.
 */
using System.ComponentModel.DataAnnotations;

namespace Torlenex.Core.Store
{
    public enum FatherPriceRecalculationProductMode : byte
    {
        /// <summary>
        /// Inherit is declared first but is 1. None keeps 0, so a default value of this enum is
        /// None, not Inherit.
        /// </summary>
        [Display(ResourceType = typeof(Properties.Resources), Name = "FatherPriceRecalculationProductMode_Inherit_Name", Description = "FatherPriceRecalculationProductMode_Inherit_Description")]
        Inherit = 1,

        [Display(ResourceType = typeof(Properties.Resources), Name = "FatherPriceRecalculationProductMode_None_Name", Description = "FatherPriceRecalculationMode_None_Description")]
        None = 0,

        [Display(ResourceType = typeof(Properties.Resources), Name = "FatherPriceRecalculationProductMode_CheapestPricesToFather_Name", Description = "FatherPriceRecalculationMode_CheapestPricesToFather_Description")]
        CheapestPricesToFather = 10,

        [Display(ResourceType = typeof(Properties.Resources), Name = "FatherPriceRecalculationProductMode_ExpensivesPricesToFather_Name", Description = "FatherPriceRecalculationProductMode_ExpensivesPricesToFather_Description")]
        ExpensivesPricesToFather = 20
    }
}
