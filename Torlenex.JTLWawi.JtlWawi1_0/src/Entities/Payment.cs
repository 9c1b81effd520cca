using System;
using Torlenex.JTLWawi.Features;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Modell.CashTuning;
using Torlenex.JTLWawi.Modell.V102000.CashTuning;
using Torlenex.JTLWawi.Modell.V100000;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
	// tZahlung
	[System.CodeDom.Compiler.GeneratedCode("EF.Reverse.POCO.Generator", "2.18.1.0")]
	public class Payment : EfBaseEntity, IZahlung100000, IZahlung102000, ICreateableEntity, Torlenex.JTLWawi.Modell.Purchase.IIncomingInvoicePayment
	{
		public Payment()
		{
			Anzahlung = false;
			VoucherEinloesungens_KZahlung = new HashSet<VoucherEinloesungen>();
			VoucherEinloesungens_KZahlungGegenbuchung = new HashSet<VoucherEinloesungen>();
		}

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
		[NotMapped] int Torlenex.JTLWawi.Modell.Purchase.IIncomingInvoicePayment.EingangsrechnungZahlungId { get => ZahlungsId; set => ZahlungsId = value; }
		[NotMapped] int? Torlenex.JTLWawi.Modell.Purchase.IIncomingInvoicePayment.ZahlungsartId { get => ZahlungsArtId; set => ZahlungsArtId = value; }
		public bool KeinExport { get; set; }

		public string SkrManuell { get; set; }

		public string ExternalTransactionIdent { get; set; }

		public int? ZahlungsabgleichUmsatzId { get; set; }

		public NCashAssignmentTyp? Zuweisungstyp { get; set; }

		public NPaymentTyp Zahlungstyp { get; set; }

		public string Zuweisungsinfo { get; set; }

		public int? Zuweisungswertung { get; set; }

		public int? RechnungId { get; set; }

		public byte[] Rowversion { get; set; }
		public int? GutschriftId { get; set; }
		public int? EingangsrechnungId { get; set; }

        public virtual ICollection<VoucherEinloesungen> VoucherEinloesungens_KZahlung { get; set; }
        public virtual ICollection<VoucherEinloesungen> VoucherEinloesungens_KZahlungGegenbuchung { get; set; }
        
        [NotMapped] IBenutzer IZahlung.User { get => User; set => User = (User)value; }
		public virtual User User { get; set; }
		[NotMapped] IZahlungsArt IZahlung.ZahlungsArt => ZahlungsArt;
		public virtual PaymentMethod ZahlungsArt { get; set; }
		[NotMapped] IBestellung IZahlung.Bestellung => Bestellung;
		public virtual Order Bestellung { get; set; }
		[NotMapped] ICashTuningSales IZahlung102000.CashTuningSales { get => CashTuningSales; set => CashTuningSales = (CashTuningSales)value; }
		public virtual CashTuningSales CashTuningSales { get; set; }
	}
	
}
