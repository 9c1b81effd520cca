/*
 * Byte-backed enum of four price targets with implicit values 0 to 3. Each target's Display text
 * is looked up in Resources by its nameof key.
 */
using System.ComponentModel.DataAnnotations;
using Torlenex.Projects.SupplyConnect.Properties;

namespace Torlenex.Projects.SupplyConnect.Models
{
    public enum PriceTarget : byte
    {
        /// <summary>
        /// ICalculationService.CalculatePrice takes a PriceTarget to choose which price it
        /// produces. DefaultVkGross is first, so it is value 0 and the default.
        /// </summary>
        [Display(
            Description = nameof(Resources.PriceTarget_DefaultVkGross_Description),
            ResourceType = typeof(Resources),
            Name = nameof(Resources.PriceTarget_DefaultVkGross_Name)
        )]
        DefaultVkGross,

        [Display(
            Description = nameof(Resources.PriceTarget_AmazonVkGross_Description),
            ResourceType = typeof(Resources),
            Name = nameof(Resources.PriceTarget_AmazonVkGross_Name)
        )]
        AmazonVkGross,

        [Display(
            Description = nameof(Resources.PriceTarget_EbayVkGross_Description),
            ResourceType = typeof(Resources),
            Name = nameof(Resources.PriceTarget_EbayVkGross_Name)
        )]
        EbayVkGross,

        [Display(
            Description = nameof(Resources.PriceTarget_PurchasePriceNet_Description),
            ResourceType = typeof(Resources),
            Name = nameof(Resources.PriceTarget_PurchasePriceNet_Name)
        )]
        PurchasePriceNet
    }
}
