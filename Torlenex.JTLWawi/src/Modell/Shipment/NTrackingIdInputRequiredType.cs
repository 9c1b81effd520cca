namespace Torlenex.JTLWawi.Modell.Shipment
{
	/// <summary>
	/// Ab Version 1.1.0.0 Nicht mehr Verwendet
	/// </summary>
	public enum NTrackingIdInputRequiredType : byte
	{
		/// <summary>
		/// Es wird keine Sendungsnummer benötigt
		/// </summary>
		NoRequirement = 0,
        /// <summary>
        /// Es wird eine manuell einzugebende Sendungsnummer benötigt
        /// </summary>
        Manuel = 1,
        /// <summary>
        /// Es wird eine Sendungsnummer benötigt die aus einer Karteiabrufsnummer importiert werden muss
        /// </summary>
        Import = 2
    }
}
