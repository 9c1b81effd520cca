/*
 * Holds one outgoing cash-matching record for Entity Framework: ids, amount, currency,
 * counterparty and purpose texts, and creation and booking stamps, plus navigations to the
 * account, the creating and booking users, a credit note and an incoming invoice. Each navigation
 * appears twice. The concrete entity type is used by the mapping. An explicit ICashTuningOutgoings
 * member marked NotMapped reads that value back, or casts an interface value it is given down to
 * the entity type.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Modell.CashTuning;
using Torlenex.JTLWawi.Modell.V100110;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class CashTuningOutgoingsQueue : EfBaseEntity, ICashTuningOutgoings
    {
        public int ZahlungsabgleichAusgangId { get; set; }

        public int ZahlungsabgleichKontoId { get; set; }

        public string? ZahlungsabgleichKontoIdent { get; set; }

        public int ZahlungsabgleichUmsatzEingangId { get; set; }

        public int ZahlungsabgleichUmsatzAusgangId { get; set; }

        public int KundeId { get; set; }

        public int LieferantId { get; set; }

        /// <summary>
        /// GutschriftId, EingangsrechnungId and BuchungsbenutzerId are the nullable keys that carry
        /// JtlFkSwitchNullableToZero; ZahlungAusgangId and ZahlungEingangId are nullable without
        /// it.
        /// </summary>
        [JtlFkSwitchNullableToZero]
        public int? GutschriftId { get; set; }

        [JtlFkSwitchNullableToZero]
        public int? EingangsrechnungId { get; set; }

        public decimal Betrag { get; set; }

        public string? WaehrungIso { get; set; }

        public string? UmsatzName { get; set; }

        public string? UmsatzKonto { get; set; }

        public string? UmsatzKontozusatz { get; set; }

        public string? Verwendungszweck { get; set; }

        public string? InternerKommentar { get; set; }

        public bool VollstaendigerReferenzbetrag { get; set; }

        public DateTime Anlagedatum { get; set; }

        public int AnlagebenutzerId { get; set; }

        /// <summary>
        /// Buchungsdatum is nullable, unlike Anlagedatum, so a record can exist without a booking
        /// date.
        /// </summary>
        public DateTime? Buchungsdatum { get; set; }

        [JtlFkSwitchNullableToZero]
        public int? BuchungsbenutzerId { get; set; }

        public string TransaktionId { get; set; }

        public int? ZahlungAusgangId { get; set; }

        public int? ZahlungEingangId { get; set; }

        public byte[]? Rowversion { get; set; }

        /// <summary>
        /// TransaktionId starts as an empty string, so the non-nullable property is not null on a
        /// new instance unless it is reassigned.
        /// </summary>
        public CashTuningOutgoingsQueue()
        {
            TransaktionId = "";
        }

        [NotMapped]
        ICashTuningAccount ICashTuningOutgoings.CashTuningAccount
        {
            get { return this.CashTuningAccount; }
            // The cast lets null through, but a value of any other ICashTuningAccount
            // implementation throws InvalidCastException. The same holds for every interface
            // setter below.
            set { this.CashTuningAccount = (CashTuningAccount?) value; }
        }

        public virtual CashTuningAccount? CashTuningAccount { get; set; }

        [NotMapped]
        IBenutzer? ICashTuningOutgoings.UserCreated
        {
            get { return UserCreated; }
            set { UserCreated = (User?) value; }
        }

        public virtual User? UserCreated { get; set; }

        [NotMapped]
        IGutschrift100110? ICashTuningOutgoings.CreditNote
        {
            get { return this.CreditNote; }
            set { this.CreditNote = (CreditNote?) value; }
        }

        public virtual CreditNote? CreditNote { get; set; }

        [NotMapped]
        IBenutzer? ICashTuningOutgoings.UserBooked
        {
            get { return UserBooked; }
            set { UserBooked = (User?) value; }
        }

        public virtual User? UserBooked { get; set; }

        [NotMapped]
        Modell.V101000.Purchase.IIncomingInvoice101000? ICashTuningOutgoings.IncomingInvoice
        {
            get { return this.IncomingInvoice; }
            set { this.IncomingInvoice = (IncomingInvoice?) value; }
        }

        public virtual IncomingInvoice? IncomingInvoice { get; set; }
    }
}
