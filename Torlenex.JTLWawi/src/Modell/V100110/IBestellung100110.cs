namespace Torlenex.JTLWawi.Modell.V100110
{
    /// <summary>
    /// 1.1.0.0
    /// </summary>
    public interface IBestellung100110 : V100090.IBestellung100090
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
