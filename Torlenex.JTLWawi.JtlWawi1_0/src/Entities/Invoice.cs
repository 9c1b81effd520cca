/*
 * Maps an invoice row for Entity Framework and exposes it through IRechnung100000. The explicit
 * interface members are marked NotMapped and read or write the mapped properties below, converting
 * between the interface's nullable types and the columns' non-nullable ones.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using DelegateDecompiler;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Modell.Main;
using Torlenex.JTLWawi.Modell.V100000;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
	public class Invoice: EfBaseEntity, IRechnung100000
	{
		/// <summary>
		/// The setter casts to User, so assigning any other IBenutzer implementation throws
		/// InvalidCastException.
		/// </summary>
		[NotMapped]
		IBenutzer IRechnung.User { get => User; set => User = (User) value; }

		[NotMapped]
		IFirma IRechnung.Firma => Firma;

		[NotMapped]
		int IRechnung.BestellungId
		{
			// A null BestellungId reads as 0 through the interface; KundeId follows the same rule.
			get => BestellungId ?? 0;
			set => BestellungId = value;
		}

		[NotMapped]
		int IRechnung.KundeId
		{
			get => KundeId ?? 0;
			set => KundeId = value;
		}

		/// <summary>
		/// Writing null through the interface stores the current local time, because the mapped
		/// Erstellt property is not nullable.
		/// </summary>
		[NotMapped]
		System.DateTime? IRechnung.Erstellt { get => Erstellt; set => Erstellt = value ?? System.DateTime.Now; }
		/// <summary>
		/// Not mapped itself; reads and writes the mapped nZahlungsziel column.
		/// </summary>
		[NotMapped]
		public byte? Zahlungsziel { get => (byte?) nZahlungsziel; set => nZahlungsziel = value; }

		/// <summary>
		/// The reverse conversion: null written through the interface stores 0 in the non-nullable
		/// FirmaId.
		/// </summary>
		[NotMapped]
		int? IRechnung.FirmaId { get => FirmaId; set => FirmaId = value ?? 0; }
		[NotMapped]
		byte? IRechnung.InkassoStatus
		{
			get => (byte) InkassoStatus;
			// Writes through the interface are discarded; only the mapped InkassoStatus property
			// changes the value.
			set { }
		}

		[NotMapped]
		[Computed]
		int IRechnung.UserId { get => BenutzerId ?? 0; set => BenutzerId = value; }
		public int? BestellungId { get; set; }
		public int RechnungsId { get; set; }
		public int? BenutzerId { get; set; }
		public int? KundeId { get; set; }
		public string RechnungsNr { get; set; }
		public bool Bezahlt { get; set; }
		public System.DateTime Erstellt { get; set; }
		public int? nZahlungsziel { get; set; }
		public string Status { get; set; }
		public string Erloeskonto { get; set; }
		public int FirmaId { get; set; }
		public int InkassoStatus { get; set; }
		public System.DateTime? Emailversandt { get; set; }
		public System.DateTime? Druckdatum { get; set; }
		public bool Mahnstopp { get; set; }

		public Invoice()
		{
		}

		public virtual User User { get; set; }

		public virtual EfCompany Firma { get; set; }
	}
}
