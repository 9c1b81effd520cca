/*
 * Byte-backed policy with two members, ExcludeOthers (0) and ExcludeSelected (1), whose Display
 * names and descriptions come from Resources.
 */
using System.ComponentModel.DataAnnotations;
using Torlenex.Projects.SupplyConnect.Properties;

namespace Torlenex.Projects.SupplyConnect.Models
{
    public enum DefaultCategoryPolicy : byte
    {
        /// <summary>
        /// Because it is value 0, ExcludeOthers is what an unset field of this type holds.
        /// </summary>
        [Display(
            ResourceType = typeof(Resources),
            Name = nameof(Resources.DefaultCategoryPolicy_ExcludeOthers_Name),
            Description = nameof(Resources.DefaultCategoryPolicy_ExcludeOthers_Description)
        )]
        ExcludeOthers,
        [Display(
            ResourceType = typeof(Resources),
            Name = nameof(Resources.DefaultCategoryPolicy_ExcludeSelected_Name),
            Description = nameof(Resources.DefaultCategoryPolicy_ExcludeSelected_Description)
        )]
        ExcludeSelected
    }
}
