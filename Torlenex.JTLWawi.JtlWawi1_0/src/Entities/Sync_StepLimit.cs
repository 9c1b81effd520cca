/*
 * Maps a per-shop, per-step limit record. It holds the step's Guid and name, its current limit,
 * and the time and count of errors, with ErrorCounter starting at 0.
 */
using System;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
	public partial class Sync_StepLimit : EfBaseEntity
	{
		public Sync_StepLimit()
		{
			ErrorCounter = 0;
		}

		public int StepLimitId { get; set; } // pkId (int)
		public int ShopId { get; set; } // kShop (int)
		public Guid StepId { get; set; } // kStep (uniqueidentifier)
		public string StepName { get; set; } // (nvarchar(-1))
		public int CurrentLimit { get; set; } // (int)
		/// <summary>
		/// Non-nullable, so an unset value is DateTime.MinValue, which lies before the earliest
		/// value a SQL Server datetime column accepts.
		/// </summary>
		public DateTime ErrorTime { get; set; } // (datetime)
		public int ErrorCounter { get; set; } // (int)
	}
}
