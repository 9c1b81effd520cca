/*
 * Same shape as the transaction-keyed view records, but keyed by InvoiceNumber, with a user ID and
 * two optional UTC timestamps on EfBaseEntity.
 */
using System;
using System.Runtime.CompilerServices;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
	public class Amazon_VcsLiteRechnungInvoiceByAmazonOffenerBelegView : EfBaseEntity
	{
		public string InvoiceNumber { get; set; }
		public int UserId { get; set; }
		public System.DateTime? VerarbeitetUtc { get; set; }
		public System.DateTime? AktualisiertUtc { get; set; }

	}
}
