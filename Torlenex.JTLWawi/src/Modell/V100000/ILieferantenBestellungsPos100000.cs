using Catel.Data;

namespace Torlenex.JTLWawi.Modell.V100000
{
    /// <summary>
    /// 1.0.0.0
    /// </summary>
    public interface ILieferantenBestellungsPos100000 : ILieferantenBestellungsPos
    {
        /// <summary>
        /// Offene Menge
        /// </summary>
        decimal MengeOffen { get; set; }

        /// <summary>
        /// VPE Einheit
        /// </summary>
        string VpeEinheit { get; set; }

        /// <summary>
        /// VPE Menge
        /// </summary>
        int? VpeMenge { get; set; }
    }
}
