using Torlenex.JTLWawi.Features;

namespace Torlenex.JTLWawi.Modell.V100000
{
    /// <summary>
    /// 1.0.0.0
    /// </summary>
    public interface IZahlungsArt100000
          : IMultiLanguage<IZahlungsArtSprache>, IZahlungsArt
    {
        /// <summary>
        /// Priorität
        /// </summary>
        byte Prioritaet { get; set; }

        /// <summary>
        /// Soll diese Zahlart im Mahnvorgang berücksichtigt werden?
        /// </summary>
        bool MahnwesenAktiv { get; set; }
    }
}
