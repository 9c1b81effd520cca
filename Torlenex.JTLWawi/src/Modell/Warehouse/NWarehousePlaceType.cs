/*
 * Int enum naming the kinds of storage place a warehouse can have: shelf space, goods receipt,
 * pick car, clarification place, box place, pallets place, commercial property, rearrangement
 * place, dummy place and returns place. Most members carry Display attributes whose Name and
 * Description are resource keys taken by nameof, resolved through the Resources class.
 */
namespace Torlenex.JTLWawi.Modell.Warehouse
{
    using System.ComponentModel.DataAnnotations;

    /// <summary>
    /// Values are explicit and not contiguous: there is no 0 or 2, so the default of an unset
    /// field, or a cast from those numbers, has no member name.
    /// </summary>
    public enum NWarehousePlaceType
    {
        /// <summary>
        /// ShelfSpace takes 1; the next member jumps to 3.
        /// </summary>
        [Display(Name = nameof(Properties.Resources.NWarehousePlaceType_ShelfSpace_Name), Description = nameof(Properties.Resources.NWarehousePlaceType_ShelfSpace_Description), ResourceType = typeof(Properties.Resources))]
        ShelfSpace = 1,
        [Display(Name = nameof(Properties.Resources.NWarehousePlaceType_GoodsReceipt_Name), Description = nameof(Properties.Resources.NWarehousePlaceType_GoodsReceipt_Description), ResourceType = typeof(Properties.Resources))]
        GoodsReceipt = 3,
        [Display(Name = nameof(Properties.Resources.NWarehousePlaceType_PickCar_Name), Description = nameof(Properties.Resources.NWarehousePlaceType_PickCar_Description), ResourceType = typeof(Properties.Resources))]
        PickCar = 4,
        /// <summary>
        /// Klärplatz
        /// </summary>
        [Display(Name = nameof(Properties.Resources.NWarehousePlaceType_ClarificationPlace_Name), Description = nameof(Properties.Resources.NWarehousePlaceType_ClarificationPlace_Description), ResourceType = typeof(Properties.Resources))]
        ClarificationPlace = 5,
        [Display(Name = nameof(Properties.Resources.NWarehousePlaceType_BoxPlace_Name), Description = nameof(Properties.Resources.NWarehousePlaceType_BoxPlace_Description), ResourceType = typeof(Properties.Resources))]
        BoxPlace = 6,
        [Display(Name = nameof(Properties.Resources.NWarehousePlaceType_PalletsPlace_Name), Description = nameof(Properties.Resources.NWarehousePlaceType_PalletsPlace_Description), ResourceType = typeof(Properties.Resources))]
        PalletsPlace = 7,
        [Display(Name = nameof(Properties.Resources.NWarehousePlaceType_CommercialProperty_Name), Description = nameof(Properties.Resources.NWarehousePlaceType_CommercialProperty_Description), ResourceType = typeof(Properties.Resources))]
        CommercialProperty = 8,
        [Display(Name = nameof(Properties.Resources.NWarehousePlaceType_RearrangementPlace_Name), Description = nameof(Properties.Resources.NWarehousePlaceType_RearrangementPlace_Description), ResourceType = typeof(Properties.Resources))]
        RearrangementPlace = 9,
        /// <summary>
        /// DummyPlace has no Display attribute, so code that reads Display names gets no resource
        /// label for it; NWarenLagerPlatzStatus.Spezial mentions a warehouse's dummy place.
        /// </summary>
        DummyPlace = 10,
        /// <summary>
        /// ReturnsPlace is the highest value, 11.
        /// </summary>
        [Display(Name = nameof(Properties.Resources.NWarehousePlaceType_ReturnsPlace_Name), Description = nameof(Properties.Resources.NWarehousePlaceType_ReturnsPlace_Description), ResourceType = typeof(Properties.Resources))]
        ReturnsPlace = 11
    }
}
