/*
 * Entity for a single payment: amount, date, type, assignment details and optional links to order,
 * user, payment method and cash-tuning record. Explicit interface members expose those mapped
 * navigations as the model's interface types; two of them can also be set through the interface.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Modell.CashTuning;
using Torlenex.JTLWawi.Modell.V100000;
using Torlenex.JTLWawi.Modell.V102000.CashTuning;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
	public class Payment
		: EfBaseEntity
		, IZahlung100000
		, IZahlung102000
		, ICreateableEntity
	{
		/// <summary>
		/// The key is marked JtlPkGenerated with the name tZahlung, so key production follows that
		/// attribute rather than being set here.
		/// </summary>
		[JtlPkGenerated("tZahlung")]
		public int ZahlungsId { get; set; }
		public string Name { get; set; }
		public DateTime? Datum { get; set; }
		public decimal Betrag { get; set; }
		public int? BestellungsId { get; set; }
		public int? BenutzerId { get; set; }
		public bool Anzahlung { get; set; }
		public string Hinweis { get; set; }
		public int? ZahlungsArtId { get; set; }
		public bool KeinExport { get; set; }
		public string SkrManuell { get; set; }
		public string ExternalTransactionIdent { get; set; }
		public Int32? ZahlungsabgleichUmsatzId { get; set; }
		public NCashAssignmentTyp? Zuweisungstyp { get; set; }
		public NPaymentTyp Zahlungstyp { get; set; }
		public string Zuweisungsinfo { get; set; }
		public Int32? Zuweisungswertung { get; set; }
		public byte[] Rowversion { get; set; }
		public Int32? GutschriftId { get; set; }
		public Int32? EingangsrechnungId { get; set; }

		/// <summary>
		/// Standard Constructor
		/// </summary>
		public Payment()
		{
			// A bool already starts as false, so this only spells out that a new payment is not
			// flagged as Anzahlung.
			Anzahlung = false;
		}

		/// <summary>
		/// Reads and writes go straight to the mapped CashTuningSales navigation below.
		/// </summary>
		[NotMapped]
		ICashTuningSales IZahlung102000.CashTuningSales
		{
			get { return CashTuningSales; }
			// The cast means any ICashTuningSales that is not the concrete CashTuningSales throws
			// InvalidCastException; null passes through and clears the navigation.
			set { CashTuningSales = (CashTuningSales)value; }
		}

		public virtual CashTuningSales CashTuningSales { get; set; }

		[NotMapped]
		IBenutzer IZahlung.User
		{
			get { return User; }
			// Same rule as above: only a User instance or null can be assigned through IBenutzer.
			set { User = (User)value; }
		}

		public virtual User User { get; set; }

		/// <summary>
		/// Read-only through the interface; the payment method and the order below can only be
		/// changed through their concrete properties.
		/// </summary>
		[NotMapped]
		IZahlungsArt IZahlung.ZahlungsArt
		{
			get { return ZahlungsArt; }
		}

		public virtual PaymentMethod ZahlungsArt { get; set; }

		[NotMapped]
		IBestellung IZahlung.Bestellung
		{
			get { return Bestellung; }
		}

		public virtual Order Bestellung { get; set; }
	}
}
