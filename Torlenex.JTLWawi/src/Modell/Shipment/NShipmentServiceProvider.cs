namespace Torlenex.JTLWawi.Modell.Shipment
{
	/// <summary>
	/// Enum NShipperAccount
	/// </summary>
	public enum NShipmentServiceProvider : byte
	{
		/// <summary>
		/// DHL Versenden, e-Billing
		/// </summary>
		DHLVersenden,

		/// <summary>
		/// DHL Express (Geschäftskunden) 
		/// </summary>
		DHLExpress,

		/// <summary>
		/// DPD CloudService 
		/// </summary>
		DPDCloudService,

        /// <summary>
        /// Hermes B2C
        /// </summary>
        HermesB2C,

        /// <summary>
        /// eFiliale
        /// </summary>
        eFiliale,
    }
}
