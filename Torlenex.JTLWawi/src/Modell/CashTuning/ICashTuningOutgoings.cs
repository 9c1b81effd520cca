/*
 * Describes an outgoing payment entry for a cash tuning account. It holds an amount with its ISO
 * currency, the counterparty name and account, the purpose text, an optional link to a credit note
 * or an incoming invoice, and creation and booking stamps with the users who set them.
 */
namespace Torlenex.JTLWawi.Modell.CashTuning
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity;

    using Torlenex.JTLWawi.Modell.V100110;
    using Torlenex.JTLWawi.Modell.V101000.Purchase;

    /// <version>1.1.92.0</version>
    [SuppliedVersion("1.1.92.0", null)]
    public interface ICashTuningOutgoings : IEntity, ISupportFeatures<IEntity>
    {
        int ZahlungsabgleichAusgangId { get; set; }

        int ZahlungsabgleichKontoId { get; set; }

        ICashTuningAccount CashTuningAccount { get; set; }

        string ZahlungsabgleichKontoIdent { get; set; }

        /// <summary>
        /// GutschriftId and EingangsrechnungId are both nullable, so an entry may link to either,
        /// both or neither; the interface sets no rule among them.
        /// </summary>
        int? GutschriftId { get; set; }

        IGutschrift100110 CreditNote { get; set; }

        int? EingangsrechnungId { get; set; }

        IIncomingInvoice101000 IncomingInvoice { get; set; }

        decimal Betrag { get; set; }

        string WaehrungIso { get; set; }

        string UmsatzName { get; set; }

        string UmsatzKonto { get; set; }

        string UmsatzKontozusatz { get; set; }

        string Verwendungszweck { get; set; }

        string InternerKommentar { get; set; }

        bool VollstaendigerReferenzbetrag { get; set; }

        DateTime Anlagedatum { get; set; }

        int AnlagebenutzerId { get; set; }

        IBenutzer UserCreated { get; set; }

        /// <summary>
        /// The booking date and booking user are nullable while Anlagedatum and AnlagebenutzerId
        /// are not, so an entry can exist before it has a booking.
        /// </summary>
        DateTime? Buchungsdatum { get; set; }

        int? BuchungsbenutzerId { get; set; }

        IBenutzer UserBooked { get; set; }
    }
}
