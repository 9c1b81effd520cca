using System;

namespace Torlenex.Core.Store.Model.SalesProcess
{
    public interface ISkontoDefinition
        : IIdentifier
    {
        /// <summary>
        /// Nachlass in Prozent im ZahlZeitraum
        /// </summary>
        decimal SkontoPercent { get; }
        
        /// <summary>
        /// Tage die zum Zahlen gewährt werden.
        /// </summary>
        int TimeForPayment { get; }

        /// <summary>
        /// Nur bei <see cref="TimeForPayment"/> gleich null!
        /// </summary>
        DateTime? FixedDateForPayment { get; }

        /// <summary>
        /// Summe die im Zahlungszeitraum zu Zahlen ist inklusive Versand.
        /// </summary>
        decimal GrossSumAfterSkonto { get; }        

        /// <summary>
        /// Flag ob Skonto zulässig ist gemäß Preislimit einstellungen im System, also ob im Performance Budget.
        /// Ermittlung der Prozentangabe gemäß Preislimit ist nicht Dei Aufgabe des <see cref="ISkontoDefinition"/>!
        /// </summary>
        bool IsSkontoValid { get; }
    }
}
