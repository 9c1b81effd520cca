/*
 * Byte-backed kind of by-light signal, either a box or a whole place, held in IWmsByLight.Typ.
 */
using System.ComponentModel.DataAnnotations;

namespace Torlenex.JTLWawi.Modell.Warehouse
{
    /// <summary>
    /// Values start at 1, so the zero default of an unset field names no member; an IWmsByLight
    /// whose Typ was never assigned holds an unnamed value.
    /// </summary>
    public enum NWmsByLightType : byte
    {
        /// <summary>
        /// Box aufleuchten lassen.
        /// </summary>
        [Display(Name = nameof(Properties.Resources.NWmsByLightType_Box_Name), Description = nameof(Properties.Resources.NWmsByLightType_Box_Description), ResourceType = typeof(Properties.Resources))]
        Box = 1,

        /// <summary>
        /// Den kompletten Lagerplatz aufleuchten lassen.
        /// </summary>
        [Display(Name = nameof(Properties.Resources.NWmsByLightType_Places_Name), Description = nameof(Properties.Resources.NWmsByLightType_Places_Description), ResourceType = typeof(Properties.Resources))]
        Places = 2
    }
}
