using Catel.Data;
using Torlenex.JTLWawi.Modell.V100000;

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
