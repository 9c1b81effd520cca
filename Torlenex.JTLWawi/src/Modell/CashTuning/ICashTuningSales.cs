/*
 * Describes one account turnover used in cash tuning: transaction id, booking date, amount and
 * currency, counterparty details and purpose. It also records when and by whom the turnover was
 * matched and whether it is shown.
 */
namespace Torlenex.JTLWawi.Modell.CashTuning
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity;

    /// <version>1.2.0.0</version>
    [SuppliedVersion("1.2.0.0", null)]
    public interface ICashTuningSales : IEntity, ISupportFeatures<IEntity>
    {
        int ZahlungsabgleichUmsatzId { get; set; }
        int ZahlungsabgleichKontoId { get; set; }

        ICashTuningAccount CashTuningAccount { get; set; }

        string TransaktionId { get; set; }

        /// <summary>
        /// Unlike on ICashTuningOutgoings, Buchungsdatum is not nullable here, so every turnover
        /// carries a booking date.
        /// </summary>
        DateTime Buchungsdatum { get; set; }

        decimal Betrag { get; set; }

        string WaehrungIso { get; set; }
        string UmsatzName { get; set; }
        string UmsatzKonto { get; set; }
        string UmsatzKontozusatz { get; set; }
        string Verwendungszweck { get; set; }

        string InternerKommentar { get; set; }
        DateTime Abgleichszeitpunkt { get; set; }
        int AbgleichsbenutzerId { get; set; }
        bool Sichtbar { get; set; }

        IBenutzer User { get; set; }

        /// <summary>
        /// Obsolete makes the compiler warn at each use, and its message points readers to
        /// IPayment.ZuweisungsWertung, while this property stays readable and settable.
        /// </summary>
        [Obsolete("Bitte von IPayment.ZuweisungsWertung nehmen")]
        int Zuweisungswertung { get; set; }
    }
}
