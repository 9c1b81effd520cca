/*
 * Maps one bank transaction used for cash matching: its account, transaction id, booking date,
 * amount, counterparty and purpose texts, and who matched it and when. The account and user
 * navigations are reached through NotMapped explicit ICashTuningSales members that cast to
 * CashTuningAccount and User.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Modell.CashTuning;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class CashTuningSales : EfBaseEntity, ICashTuningSales
    {
        public int ZahlungsabgleichUmsatzId { get; set; }

        public int ZahlungsabgleichKontoId { get; set; }

        public string? KontoIdentifikation { get; set; }

        public string TransaktionId { get; set; }

        public DateTime Buchungsdatum { get; set; }

        public decimal Betrag { get; set; }

        public string? WaehrungIso { get; set; }

        public string? UmsatzName { get; set; }

        public string? UmsatzKonto { get; set; }

        public string? UmsatzKontozusatz { get; set; }

        public string? Verwendungszweck { get; set; }

        public string? InternerKommentar { get; set; }

        public DateTime Abgleichszeitpunkt { get; set; }

        public int AbgleichsbenutzerId { get; set; }

        public bool Sichtbar { get; set; }

        public int Buchungstyp { get; set; }

        public byte[]? Rowversion { get; set; }

        /// <summary>
        /// New rows start visible, with Buchungstyp 0.
        /// </summary>
        public CashTuningSales()
        {
            Sichtbar = true;
            Buchungstyp = 0;
        }

        [NotMapped]
        ICashTuningAccount? ICashTuningSales.CashTuningAccount
        {
            get { return this.CashTuningAccount; }
            // Null passes through the cast; any other ICashTuningAccount implementation throws
            // InvalidCastException.
            set { this.CashTuningAccount = (CashTuningAccount?)value; }
        }

        public virtual CashTuningAccount? CashTuningAccount { get; set; }

        [NotMapped]
        IBenutzer? ICashTuningSales.User
        {
            get { return this.User; }
            set { this.User = (User?)value; }
        }

        public virtual User? User { get; set; }

        /// <summary>
        /// Because this property is NotMapped, its value lives only on the loaded object and is
        /// never read from or written to the database.
        /// </summary>
        [NotMapped]
        public int Zuweisungswertung { get; set; }
    }
}
