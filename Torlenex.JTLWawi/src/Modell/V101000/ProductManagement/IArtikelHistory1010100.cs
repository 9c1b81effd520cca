using System;
using Torlenex.JTLWawi.Modell;

namespace Torlenex.JTLWawi.Modell.V101000.ProductManagement
{
    /// <summary>
    /// 1.1.1.0
    /// </summary>
    public interface IArtikelHistory1010100 : IArtikelHistory
    {
        /// <summary>
        /// LieferantenBestellungPos
        /// </summary>
        int? LieferantenBestellungPosId { get; set; }

        /// <summary>
        /// LieferantenBestellungPos
        /// </summary>
        ILieferantenBestellungsPos LieferantenBestellungPos { get; set; }

        /// <summary>
        /// LieferscheinNr
        /// </summary>
        string LieferscheinNr { get; set; }

        /// <summary>
        /// ChargenNr
        /// </summary>
        string ChargenNr { get; set; }

        /// <summary>
        /// Mhd
        /// </summary>
        DateTime? Mhd { get; set; }
    }
}
