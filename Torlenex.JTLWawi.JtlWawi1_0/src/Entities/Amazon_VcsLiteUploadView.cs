/*
 * Read model pairing a queued entry's identifiers, upload attempt count and status with an
 * optional file given by FileId, raw Data bytes, creation time and name.
 */
using System;
using System.Runtime.CompilerServices;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
	public class Amazon_VcsLiteUploadView : EfBaseEntity
	{
		public int VcsLiteUploadQueueId { get; set; }
		public int ExternerBelegId { get; set; }
		public byte Belegtyp { get; set; }
		public string Belegnummer { get; set; }
		public string Bezugsbelegnummer { get; set; }
		public string OrderId { get; set; }
		public string ShippingId { get; set; }
		public string TransactionId { get; set; }
		public int UserId { get; set; }
		public int UploadVersuche { get; set; }
		public byte Status { get; set; }
		/// <summary>
		/// FileId and FileErstelltUtc are nullable, so a row may carry no file; Data and FileName
		/// are reference types that may likewise be null.
		/// </summary>
		public int? FileId { get; set; }
		public byte[] Data { get; set; }
		public System.DateTime? FileErstelltUtc { get; set; }
		public string FileName { get; set; }

	}
}
