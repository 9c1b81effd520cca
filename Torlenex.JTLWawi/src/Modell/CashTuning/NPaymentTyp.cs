/*
 * Lists payment kinds with German display labels; it is backed by a byte with implicit values
 * Payment 0, Dunning 1 and Skonto 2.
 */
namespace Torlenex.JTLWawi.Modell.CashTuning
{
    using System.ComponentModel.DataAnnotations;

    public enum NPaymentTyp : byte
    {
        [Display(Name = "Zahlung")]
        Payment,

        [Display(Name = "Mahnung")]
        Dunning,

        [Display(Name = "Skonto")]
        Skonto
    }
}
