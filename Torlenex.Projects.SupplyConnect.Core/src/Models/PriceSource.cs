/*
 * Byte-backed price sources with localized Display text. The attribute arguments are named, so
 * their order differs from the other enums with no effect.
 */
using System.ComponentModel.DataAnnotations;
using Torlenex.Projects.SupplyConnect.Properties;

namespace Torlenex.Projects.SupplyConnect.Models
{
    public enum PriceSource : byte
    {
        [Display(
            Name = nameof(Resources.PriceSource_PurchasePriceNet_Name),
            ResourceType = typeof(Resources),
            Description = nameof(Resources.PriceSource_PurchasePriceNet_Description)
        )]
        PurchasePriceNet,

        [Display(
            Name = nameof(Resources.PriceSource_SuggestedRetailPriceGross_Name),
            ResourceType = typeof(Resources),
            Description = nameof(Resources.PriceSource_SuggestedRetailPriceGross_Description)
        )]
        SuggestedRetailPriceGross,

        /// <summary>
        /// SpecialPrice is fixed at 99, while the two members before it are implicitly 0 and 1. A
        /// member added after SpecialPrice would get 100.
        /// </summary>
        [Display(
            ResourceType = typeof(Resources),
            Name = nameof(Resources.PriceSource_SpecialPrice_Name),
            Description = nameof(Resources.PriceSource_SpecialPrice_Description)
        )]
        SpecialPrice = 99
    }
}
