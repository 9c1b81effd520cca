using Torlenex.JTLWawi.Features;

namespace Torlenex.JTLWawi.Modell.V100110
{
    /// <summary>
    /// 1.1.0.0
    /// </summary>
    public interface IGutschrift100110 :
        ILanguageEntity, IGutschrift
    {
        /// <summary>
        /// Wechselkurs gültig beim Erstellen der Bestellung (mit Datum). Zwecks Berechnung von Versandkosten in die Landesserie
        /// (1 EUR zu HUF)
        /// </summary>
        string VersandlandWaehrung { get; set; }

        /// <summary>
        /// Wechselkurs gültig beim Erstellen der Bestellung (mit Datum). Zwecks Berechnung von Versandkosten in die Landesserie
        /// (1 EUR zu HUF)
        /// </summary>
        decimal VersandlandWaehrungFaktor { get; set; }
    }
}
