namespace Torlenex.JTLWawi.Modell.Shipment
{
	/// <summary>
	/// Schnittstelle, welche zur Anbindung mit dem Versanddienstleister verwendet wird.
	/// </summary>
    public enum NShipmentInterface : byte
	{
		/// <summary>
		/// Keine Verbindung zu einem Versanddienstleister
		/// soll hergestellt werden
		/// </summary>
		NoExport = 0,

		/// <summary>
		/// Verwendung der in JTL-Wawi hinterlegten
		/// Vorlage/Vorlagen für den Export
		/// </summary>
		ExportTemplate = 1,

		/// <summary>
		/// Übertragung im JTLtypischen CSV-Format
		/// Drittanbietersoftware im Lieferumfang mit enthalten
		/// </summary>
		JtlShipping = 2,
	}
}
