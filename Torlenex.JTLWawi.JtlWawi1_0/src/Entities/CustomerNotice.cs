/*
 * Entity for a Notiz text tied to a KundeId and optionally an AuftragId, with a Typ, an Erstellt
 * timestamp and a non-nullable BenutzerId.
 */
using System;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Modell.CustomerManagement;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities {
	public class CustomerNotice : EfBaseEntity, ICustomerNotice, ICreateableEntity, IEntity, ISupportFeatures<IEntity> {
		public int NotizId { get; set; }
		public int KundeId { get; set; }
		public int? AuftragId { get; set; }
		public string Notiz { get; set; }
		public int Typ { get; set; }
		public DateTime Erstellt { get; set; }
		public int BenutzerId { get; set; }
		public byte[] Rowversion { get; set; }

		/// <summary>
		/// Sets Typ to 0 explicitly, the same as int's default, so a new notice starts with type 0
		/// until changed.
		/// </summary>
		public CustomerNotice() {
			Typ = 0;
		}
	}
}
