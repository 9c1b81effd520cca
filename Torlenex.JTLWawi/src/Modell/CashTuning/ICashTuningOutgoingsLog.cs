/*
 * Describes a log message written against one outgoing cash tuning entry, with its creation time
 * and user.
 */
namespace Torlenex.JTLWawi.Modell.CashTuning
{
    using System;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity;

    /// <version>1.2.0.0</version>
    [SuppliedVersion("1.2.0.0", null)]
    public interface ICashTuningOutgoingsLog : IEntity, ISupportFeatures<IEntity>
    {
        int ZahlungsabgleichAusgangsLogId { get; set; }

        /// <summary>
        /// Both the int id and the ICashTuningOutgoings reference are exposed, and nothing in this
        /// interface keeps them in agreement.
        /// </summary>
        int ZahlungsabgleichAusgangId { get; set; }

        ICashTuningOutgoings CashTuningOutgoings { get; set; }

        DateTime Erstellt { get; set; }

        int BenutzerId { get; set; }

        IBenutzer User { get; set; }

        string Meldung { get; set; }
    }
}
