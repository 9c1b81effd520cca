/*
 * Extends IZahlungsArt100000 with per-language IZahlungsArtSprache entries and two Skonto values.
 */
namespace Torlenex.JTLWawi.Modell.V102000.CashTuning
{
    using Features;
    using V100000;

    [SuppliedVersion("1.2.0.0")]
    public interface IZahlungsArt102000 : IZahlungsArt100000, IMultiLanguage<IZahlungsArtSprache>
    {
        /// <summary>
        /// Both Skonto values are nullable, so an unset value stays distinct from zero.
        /// </summary>
        decimal? SkontoWert { get; set; }
        int? SkontoZeitraum { get; set; }
    }
}
