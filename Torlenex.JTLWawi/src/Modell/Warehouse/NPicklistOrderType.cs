/*
 * Byte-backed enum choosing which orders a pick list takes: all of them, only rearrangement, or
 * those without rearrangement. Each member's Name and Description are resource keys resolved
 * through the Resources class.
 */
using System.ComponentModel.DataAnnotations;

namespace Torlenex.JTLWawi.Modell.Warehouse
{
    public enum NPicklistOrderType : byte
    {
        /// <summary>
        /// The keys come from nameof, so renaming a resource entry breaks the build instead of the
        /// lookup; zero makes AllOrders the default of an unset field.
        /// </summary>
        [Display(Name = nameof(Torlenex.JTLWawi.Properties.Resources.NPicklistOrderType_AllOrders_name), Description = nameof(Torlenex.JTLWawi.Properties.Resources.NPicklistOrderType_AllOrders_Description), ResourceType = typeof(Torlenex.JTLWawi.Properties.Resources))]
        AllOrders = 0,
        [Display(Name = nameof(Torlenex.JTLWawi.Properties.Resources.NPicklistOrderType_OnlyRearrangement_Name), Description = nameof(Torlenex.JTLWawi.Properties.Resources.NPicklistOrderType_OnlyRearrangement_Description), ResourceType = typeof(Torlenex.JTLWawi.Properties.Resources))]
        OnlyRearrangement = 1,
        [Display(Name = nameof(Torlenex.JTLWawi.Properties.Resources.NPicklistOrderType_WithOutRearrangement_Name), Description = nameof(Torlenex.JTLWawi.Properties.Resources.NPicklistOrderType_WithOutRearrangement_Description), ResourceType = typeof(Torlenex.JTLWawi.Properties.Resources))]
        WithOutRearrangement = 2
    }
}
