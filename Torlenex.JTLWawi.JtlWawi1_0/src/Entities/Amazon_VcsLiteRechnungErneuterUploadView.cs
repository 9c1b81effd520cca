/*
 * Plain record of a transaction ID and user ID with two optional UTC timestamps, built on
 * EfBaseEntity.
 */
using System;
using System.Runtime.CompilerServices;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
	public class Amazon_VcsLiteRechnungErneuterUploadView : EfBaseEntity
	{
		public string TransactionId { get; set; }
		public int UserId { get; set; }
		/// <summary>
		/// Nullable, so either timestamp may be unset.
		/// </summary>
		public System.DateTime? VerarbeitetUtc { get; set; }
		public System.DateTime? AktualisiertUtc { get; set; }

	}
}
