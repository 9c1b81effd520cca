/*
 * Stores the release settings of an order: whether part delivery and pre-picking are allowed,
 * whether the entry is active and whether WMS delivery is locked. The entry also records its user
 * and time stamp.
 */
using System;
using Torlenex.JTLWawi.Features;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Modell.Shipment;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using System.ComponentModel.DataAnnotations.Schema;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class OrderReleaseInformation : EfBaseEntity, IOrderReleaseInformation
    {
        public int Id { get; set; }

        public int? OrderId { get; set; }

		public DateTime? TimeStamp { get; set; }

		public int? UserId { get; set; }

		public bool PartDeliveryAllowed { get; set; }

		public bool PrePickingEnabled { get; set; }

		public bool Active { get; set; }

        public bool WmsDeliveryLocked { get; set; }

		public byte[] Rowversion { get; set; }

		/// <summary>
		/// Because it is not mapped, Entity Framework never fills it, and callers must assign the
		/// order themselves.
		/// </summary>
		[NotMapped] public IBestellung Order { get; set; }
		[NotMapped] IBenutzer IOrderReleaseInformation.User => User;
		public virtual User User { get; set; }
    }
}
