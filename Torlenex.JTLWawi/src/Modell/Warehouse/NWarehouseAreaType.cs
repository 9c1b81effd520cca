/*
 * Int enum for kinds of warehouse area, labelled with literal German names instead of resource
 * keys.
 */
namespace Torlenex.JTLWawi.Modell.Warehouse
{
    using System.ComponentModel.DataAnnotations;

    public enum NWarehouseAreaType
    {
        [Display(Name = "Standard")]
        Standard = 0,
        [Display(Name = "Kommissionierbereich")]
        Kommissionierbereich = 1,
        [Display(Name = "Nachschubbereich")]
        Nachschubbereich = 2,
        /// <summary>
        /// Undefiniert shares 0 with Standard, so a stored 0 cannot show which name was meant.
        /// </summary>
        Undefiniert = Standard
    }
}
