using System;

namespace Torlenex.JTLWawi.Modell.Shipment
{
	/// <summary>
	/// Schnittstellen-Dokument
	/// </summary>
	[SuppliedVersion("1.3.0.0")]
	public interface IShippingDocument : IEntity
	{
		/// <summary>
		/// Id
		/// </summary>
		/// <value>Id</value>
		int ShippingDocumentId { get; set; }

		/// <summary>
		/// Versand-Id
		/// </summary>
		/// <value>Versand-Id</value>
		int VersandId { get; set; }

		/// <summary>
		/// Referenz zu IVersand
		/// </summary>
		IVersand Shipment { get; set; }

		/// <summary>
		/// Dokumenttyp
		/// </summary>
		/// <value>Dokumenttyp</value>
		NShippingDocumentType Typ { get; set; }

		/// <summary>
		/// Inhalt des Dokuments
		/// </summary>
		/// <value>Data</value>
		byte[] Data { get; set; }

		/// <summary>
		/// Prüfsumme
		/// </summary>
		/// <value>Hash</value>
		string Hash { get; set; }

		/// <value>Date</value>
		DateTime Date { get; set; }
	}
}
