using Torlenex.JTLWawi.Features;

namespace Torlenex.JTLWawi.Modell.V100000
{
    /// <summary>
    /// 1.0.0.0
    /// </summary>
    public interface IMerkmal100000
          : IMultiLanguage<IMerkmalSprache>, IMerkmal
    {
        /// <summary>
        /// Auftragsbearbeitung
        /// </summary>
        bool Verwendungszweck { get; set; }
    }
}
