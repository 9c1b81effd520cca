/*
 * Int enum for the state of a storage place, used in nullable form by IWarenLagerPlatz.Status and
 * PreInvStatus. Active through Deleted carry resource-keyed names and descriptions.
 */
namespace Torlenex.JTLWawi.Modell.Warehouse
{
    using System.ComponentModel.DataAnnotations;

    public enum NWarenLagerPlatzStatus
    {
        /// <summary>
        /// Active is zero, the default of a non-nullable field; a null Status on IWarenLagerPlatz
        /// is a separate case from Active.
        /// </summary>
        [Display(Name = nameof(Properties.Resources.NWarenLagerPlatzStatus_Active_Name), Description = nameof(Properties.Resources.NWarenLagerPlatzStatus_Active_Description), ResourceType = typeof(Properties.Resources))]
        Active = 0,
        [Display(Name = nameof(Properties.Resources.NWarenLagerPlatzStatus_Locked_Name), Description = nameof(Properties.Resources.NWarenLagerPlatzStatus_Locked_Description), ResourceType = typeof(Properties.Resources))]
        Locked = 1,
        [Display(Name = nameof(Properties.Resources.NWarenLagerPlatzStatus_StockTakingLocked_Name), Description = nameof(Properties.Resources.NWarenLagerPlatzStatus_StockTakingLocked_Description), ResourceType = typeof(Properties.Resources))]
        StockTakingLocked = 2,
        [Display(Name = nameof(Properties.Resources.NWarenLagerPlatzStatus_InActive_Name), Description = nameof(Properties.Resources.NWarenLagerPlatzStatus_InActive_Description), ResourceType = typeof(Properties.Resources))]
        InActive = 3,
        /// <summary>
        /// Spezial, the last member, has no Display attribute, so display lookups find no resource
        /// label for it.
        /// </summary>
        [Display(Name = nameof(Properties.Resources.NWarenLagerPlatzStatus_Deleted_Name), Description = nameof(Properties.Resources.NWarenLagerPlatzStatus_Deleted_Description), ResourceType = typeof(Properties.Resources))]
        Deleted = 4,
        /// <summary>
        /// Special place, such as the dummy place of a warehouse.
        /// </summary>
        Spezial = 5
    }
}
