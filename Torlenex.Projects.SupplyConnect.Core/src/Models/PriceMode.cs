/*
 * Byte-backed price handling modes, Ignore (0), Apply (1) and Calculate (2), with localized
 * Display text from Resources.
 */
using System.ComponentModel.DataAnnotations;
using Torlenex.Projects.SupplyConnect.Properties;

namespace Torlenex.Projects.SupplyConnect.Models
{
    public enum PriceMode : byte
    {
        /// <summary>
        /// As value 0, Ignore is the default of an unset PriceMode field.
        /// </summary>
        [Display(
            ResourceType = typeof(Resources),
            Name = nameof(Resources.PriceMode_Ignore_Name),
            Description = nameof(Resources.PriceMode_Ignore_Description)
        )]
        Ignore, // PurchasePrice is ignored

        [Display(
            ResourceType = typeof(Resources),
            Name = nameof(Resources.PriceMode_Apply_Name),
            Description = nameof(Resources.PriceMode_Apply_Description)
        )]
        Apply, // Uses PurchasePrice as purchase price

        /// <summary>
        /// New members belong after Calculate, because values are implicit and inserting one
        /// earlier shifts stored bytes.
        /// </summary>
        [Display(
            ResourceType = typeof(Resources),
            Name = nameof(Resources.PriceMode_Calculate_Name),
            Description = nameof(Resources.PriceMode_Calculate_Description)
        )]
        Calculate // Perform automatic calculation, all other fields are consideres as ReferencePrices
    }
}
