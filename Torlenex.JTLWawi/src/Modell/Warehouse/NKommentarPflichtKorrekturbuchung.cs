/*
 * Byte-backed enum for the correction bookings named Minusbuchung, Plusbuchung and Umlagerung,
 * plus Keine, each labelled through a resource key.
 */
namespace Torlenex.JTLWawi.Modell.Warehouse
{
    using System.ComponentModel.DataAnnotations;

    /// <summary>
    /// Keine is zero and the others are single bits (1, 2, 4), so a byte of 3 would hold
    /// Minusbuchung and Plusbuchung when tested bitwise.
    /// </summary>
    public enum NKommentarPflichtKorrekturbuchung : byte
    {
        [Display(Name = nameof(Properties.Resources.NKommentarPflichtKorrekturbuchung_Keine_Name), ResourceType = typeof(Properties.Resources))]
        Keine = 0,
        [Display(Name = nameof(Properties.Resources.NKommentarPflichtKorrekturbuchung_Minusbuchung_Name), ResourceType = typeof(Properties.Resources))]
        Minusbuchung = 1,
        [Display(Name = nameof(Properties.Resources.NKommentarPflichtKorrekturbuchung_Plusbuchung_Name), ResourceType = typeof(Properties.Resources))]
        Plusbuchung = 2,
        [Display(Name = nameof(Properties.Resources.NKommentarPflichtKorrekturbuchung_Umlagerung_Name), ResourceType = typeof(Properties.Resources))]
        Umlagerung = 4,
    }
}
