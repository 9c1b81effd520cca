/*
 * Lists the ways variation product names can be generated; each member carries a Display attribute
 * whose Name is looked up as a property of Resources, so readers of the attribute get localized
 * labels.
 */
namespace Torlenex.Projects.SupplyConnect.ProductGroupingVariationBuilder
{
    using System.ComponentModel.DataAnnotations;
    using Properties;


    /// <summary>
    ///     Enumeration of all possible patterns for the generation of the variation product names
    /// </summary>
    public enum ProductNameGenerationPattern
    {
        /// <summary>
        /// Being first, ByKey has value 0, the value an unset field of this type holds.
        /// </summary>
        [Display(ResourceType = typeof(Resources), Name = nameof(Resources.ProductNameGenerationPattern_ByKey_Name))]
        ByKey,
        /// <summary>
        /// nameof ties each label to an existing Resources property, so a renamed or removed key
        /// fails to compile.
        /// </summary>
        [Display(ResourceType = typeof(Resources), Name = nameof(Resources.ProductNameGenerationPattern_ByVariationService_Name))]
        ByVariationService,
        [Display(ResourceType = typeof(Resources), Name = nameof(Resources.ProductNameGenerationPattern_ByExtraction_Name))]
        ByExtraction,
        [Display(ResourceType = typeof(Resources), Name = nameof(Resources.ProductNameGenerationPattern_ByTargetFatherName_Name))]
        ByTargetFatherName
    }
}
