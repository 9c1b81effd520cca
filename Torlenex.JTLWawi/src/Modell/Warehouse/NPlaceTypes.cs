/*
 * Byte-backed setting for which places count in IWarenLagerOptionen.BesondereWarenEingangsPlaetze,
 * with resource-keyed names and descriptions.
 */
namespace Torlenex.JTLWawi.Modell.Warehouse
{
    using System.ComponentModel.DataAnnotations;

    public enum NPlaceTypes : byte
    {
        /// <summary>
        /// NurWareneingang is zero, so a fresh options object starts with it.
        /// </summary>
        [Display(Name = nameof(Properties.Resources.NPlaceTypes_NurWareneingang_Name), Description = nameof(Properties.Resources.NPlaceTypes_NurWareneingang_Description), ResourceType = typeof(Properties.Resources))]
        NurWareneingang = 0,
        [Display(Name = nameof(Properties.Resources.NPlaceTypes_MitLadenlokal_Name), Description = nameof(Properties.Resources.NPlaceTypes_MitLadenlokal_Description), ResourceType = typeof(Properties.Resources))]
        MitLadenlokal = 1
    }
}
