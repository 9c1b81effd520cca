/*
 * Entity holding, per pick list template, a count and an optional last update time.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
	public class PicklistenVorschauSync
		: EfBaseEntity
	{
		public int PicklisteVorlageId { get; set; }

		public DateTime? LastUpdate { get; set; }

		public int Anzahl { get; set; }
		public byte[] Rowversion { get; set; }
	}
}
