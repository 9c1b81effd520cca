using Catel.Data;
using Torlenex.JTLWawi.Common;
using Torlenex.JTLWawi.Common.Reflection;
using Torlenex.JTLWawi.Common.Rfc;
using Torlenex.JTLWawi.Modell.V100000;
using Torlenex.JTLWawi.Modell.V103000.Main;

namespace Torlenex.JTLWawi.Modell.ViewsOnly
{
    /// <summary>
    /// Ergebnis-Result: Artikelvariationen von Auftragspositionen
    /// </summary>
	public interface IAuftragsvariationenResultView : IReadOnlyEntity
	{
        /// <summary>
        /// BestellpositionsId im Auftrag
        /// </summary>
        int? BestellPosId { get; }
        /// <summary>
        /// Wert im Auftrag
        /// </summary>
        string Wert { get; }

        /// <summary>
        /// BestellPosId is nullable, so a variation row may have no order line to resolve.
        /// </summary>
        IBestellPos GetBestellPos();
    }
}
