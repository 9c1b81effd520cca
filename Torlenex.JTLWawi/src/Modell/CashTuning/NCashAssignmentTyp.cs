/*
 * Lists how a payment was assigned, with a German display label on each member through its Display
 * attribute.
 */
namespace Torlenex.JTLWawi.Modell.CashTuning
{
    using System.ComponentModel.DataAnnotations;

    /// <summary>
    /// Stored as a byte with implicit values None 0, Automatic 1, Manuel 2 and AutomaticCorrected
    /// 3, so inserting a member earlier in the list shifts these numbers.
    /// </summary>
    public enum NCashAssignmentTyp : byte
    {
        /// <summary>
        /// Keine
        /// </summary>
        [Display(Name = "Ohne")]
        None,

        /// <summary>
        /// Automatische Zuweisung
        /// </summary>
        [Display(Name = "Automatisch")]
        Automatic,

        /// <summary>
        /// Manuelle Zuweisung
        /// </summary>
        [Display(Name = "Manuell")]
        Manuel,

        [Display(Name = "Automatisch Nachbearbeitet")]
        AutomaticCorrected
    }
}
