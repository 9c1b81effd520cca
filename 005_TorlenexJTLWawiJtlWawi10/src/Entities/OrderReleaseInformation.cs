/*
 * Entity recording one release setting for an order: flags, an optional timestamp and a user. The
 * mapped User navigation is also exposed through IOrderReleaseInformation.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Modell.Management;
using Torlenex.JTLWawi.Modell.Shipment;
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
	public class OrderReleaseInformation
		: EfBaseEntity
		, IOrderReleaseInformation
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
		/// NotMapped with a public setter, so the mapping neither loads nor saves it; setting
		/// OrderId does not fill it, so callers must assign it themselves.
		/// </summary>
		[NotMapped]
		public IBestellung Order { get; set; }

		/// <summary>
		/// The interface member only reads, handing back the mapped User as IBenutzer; assign
		/// through the concrete property.
		/// </summary>
		[NotMapped]
		IBenutzer IOrderReleaseInformation.User
		{
			get { return User; }
		}

		public virtual User User { get; set; }
	}
}
