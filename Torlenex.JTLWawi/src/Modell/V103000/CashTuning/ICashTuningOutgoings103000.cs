using Torlenex.JTLWawi.Modell.CashTuning;

namespace Torlenex.JTLWawi.Modell.V103000.CashTuning
{
    /// <summary>
    /// s. a. <see cref="JTLWawi.Modell.CashTuning.ICashTuningOutgoings"/>
    /// </summary>
    public interface ICashTuningOutgoings103000 : ICashTuningOutgoings
    {
        /// <summary>
        /// ID für die Transaktion beim Payment-Provider.
        /// </summary>
        string TransaktionId { get; set; }

        // Teilbetrag
        /// <summary>
        /// Hier wird die ausgehende Zahlung erfasst, wenn diese eine Teilzahlung zur Zahlung <see cref="ZahlungEingangId"/> ist.
        /// </summary>
        int? ZahlungAusgangId { get; set; }

        // Zahlung
        /// <summary>
        /// Zahlungsausgang, der als eigene Zahlung im JTL-Wawi erfasst wird.
        /// </summary>
        int? ZahlungEingangId { get; set; }
    }
}
