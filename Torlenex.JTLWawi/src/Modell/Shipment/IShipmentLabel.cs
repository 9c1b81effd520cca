/*
 * Declares a settable entity record for a shipment label holding an id, raw label bytes, a hash
 * string and a timestamp; the type and every member are marked obsolete.
 */
using System;

namespace Torlenex.JTLWawi.Modell.Shipment
{
	/// <summary>
	///  ABGELÖST DURCH "IShippinDocument".
	/// </summary>
	[Obsolete("Ab Version 1.3.0.0 Veraltet")]
	public interface IShipmentLabel : IEntity
	{
		[Obsolete("Ab Version 1.3.0.0 Veraltet_Property")]
		int Id { get; set; }

		/// <summary>
		/// Unlike IShippingDocument, no document type is stored next to these bytes.
		/// </summary>
		[Obsolete("Ab Version 1.3.0.0 Veraltet_Property")]
		byte[] LabelData { get; set; }

		[Obsolete("Ab Version 1.3.0.0 Veraltet_Property")]
		string Hash { get; set; }

		[Obsolete("Ab Version 1.3.0.0 Veraltet_Property")]
		DateTime TimeStamp { get; set; }
	}
}
