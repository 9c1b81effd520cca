using System;
using Torlenex.JTLWawi.Features;

namespace Torlenex.JTLWawi.Modell.V100000
{
    /// <summary>
    /// 1.0.0.0
    /// </summary>
    public interface ILieferantenBestellung100000 :
        ILanguageEntity,
        ILieferantenBestellung
    {
        /// <summary>
        /// Bestaetigt
        /// </summary>
        bool Bestaetigt { get; set; }

        /// <summary>
        /// Uebermittelt
        /// </summary>
        DateTime? Exportiert { get; set; }
    }
}
