/*
 * Mutable record for one queued document, identified by Belegtyp, Belegnummer, Bezugsbelegnummer,
 * ExternerBelegId and the order, shipping and transaction IDs. It tracks progress through a Status
 * byte, the separate AusgabeVersuche and UploadVersuche counters, and the nullable timestamps
 * AusgabeGestartetUtc, AusgabeBeendetUtc and UploadErfolgtUtc.
 */
using System;
using System.Runtime.CompilerServices;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
	public class Amazon_VcsLiteUploadQueue : EfBaseEntity
	{
		public int VcsLiteUploadQueueId { get; set; }
		/// <summary>
		/// Belegtyp and Status are single bytes, so each holds 0 to 255.
		/// </summary>
		public byte Belegtyp { get; set; }
		public string Belegnummer { get; set; }
		public string OrderId { get; set; }
		public string ShippingId { get; set; }
		public string TransactionId { get; set; }
		public int UserId { get; set; }
		public int AusgabeVersuche { get; set; }
		public int UploadVersuche { get; set; }
		public byte Status { get; set; }
		/// <summary>
		/// ErstelltUtc and Belegdatum are non-nullable and stay DateTime.MinValue unless set.
		/// </summary>
		public System.DateTime ErstelltUtc { get; set; }
		public System.DateTime Belegdatum { get; set; }
		public System.DateTime? AusgabeGestartetUtc { get; set; }
		public System.DateTime? AusgabeBeendetUtc { get; set; }
		public System.DateTime? UploadErfolgtUtc { get; set; }
		public string Meldung { get; set; }
		public int ExternerBelegId { get; set; }
		public string Bezugsbelegnummer { get; set; }

		/// <summary>
		/// A new instance starts with both attempt counters and Status at zero; other members keep
		/// their type defaults, such as null strings and zero IDs.
		/// </summary>
		public Amazon_VcsLiteUploadQueue()
		{
			this.AusgabeVersuche = 0;
			this.UploadVersuche = 0;
			this.Status = 0;
		}

	}
}
