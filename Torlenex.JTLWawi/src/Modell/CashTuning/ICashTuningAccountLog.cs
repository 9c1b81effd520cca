/*
 * Describes one log entry for a cash tuning account: creation time, a message of up to 1000
 * characters, and both the account and the user, each held twice, as an int id and as a reference
 * object.
 */
namespace Torlenex.JTLWawi.Modell.CashTuning
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity;

    /// <version>1.2.0.0</version>
    [SuppliedVersion("1.2.0.0", null)]
    public interface ICashTuningAccountLog : IEntity, ISupportFeatures<IEntity>
    {
        int ZahlungsabgleichKontoLogId { get; set; }
        int ZahlungsabgleichKontoId { get; set; }

        ICashTuningAccount CashTuningAccount { get; set; }

        /// <summary>
        /// The MaxLength limits here, 50 and 1000, are DataAnnotations rules, so longer values fail
        /// validation.
        /// </summary>
        [MaxLength(50)]
        string KontoIdentifikation { get; set; }

        DateTime Erstellt { get; set; }

        int BenutzerId { get; set; }

        IBenutzer User { get; set; }

        [MaxLength(1000)]
        string Meldung { get; set; }
    }
}
