/*
 * Byte-backed setting for how product attributes are handled in the WMS: not heeded, used only for
 * sorting, or heeded, each with resource-keyed names and descriptions.
 */
using System.ComponentModel.DataAnnotations;

namespace Torlenex.JTLWawi.Modell.Warehouse
{
    public enum NWmsProductAttributeNote : byte
    {
        /// <summary>
        /// NichtBeachten is zero, so an unset field takes it; the values rise from ignoring,
        /// through sorting only, to full use.
        /// </summary>
        [Display(Name = nameof(Properties.Resources.NWmsProductAttributeNote_NichtBeachten_name), Description = nameof(Properties.Resources.NWmsProductAttributeNote_NichtBeachten_Description), ResourceType = typeof(Properties.Resources))]
        NichtBeachten = 0,
        [Display(Name = nameof(Properties.Resources.NWmsProductAttributeNote_NurSortierung_Name), Description = nameof(Properties.Resources.NWmsProductAttributeNote_NurSortierung_Description), ResourceType = typeof(Properties.Resources))]
        NurSortierung = 1,
        [Display(Name = nameof(Properties.Resources.NWmsProductAttributeNote_WerdenBeachtet_Name), Description = nameof(Properties.Resources.NWmsProductAttributeNote_WerdenBeachtet_Description), ResourceType = typeof(Properties.Resources))]
        WerdenBeachtet = 2
    }
}
