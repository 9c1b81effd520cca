/*
 * Byte-backed label style for WMS layouts: alphanumeric, numeric or alphabetic, with Name
 * resources only and no Description.
 */
namespace Torlenex.JTLWawi.Modell.Warehouse
{
    using System.ComponentModel.DataAnnotations;

    public enum NWmsLayoutLabel : byte
    {
        /// <summary>
        /// AlphaNumeric is zero and so the default.
        /// </summary>
        [Display(Name = nameof(Properties.Resources.NWmsLayoutLabel_AlphaNumeric_Name), ResourceType = typeof(Properties.Resources))]
        AlphaNumeric = 0,
        [Display(Name = nameof(Properties.Resources.NWmsLayoutLabel_Numeric_Name), ResourceType = typeof(Properties.Resources))]
        Numeric = 1,
        [Display(Name = nameof(Properties.Resources.NWmsLayoutLabel_Alphabetic_Name), ResourceType = typeof(Properties.Resources))]
        Alphabetic = 2
    }
}
