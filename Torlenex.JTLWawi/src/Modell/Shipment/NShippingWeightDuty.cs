namespace Torlenex.JTLWawi.Modell.Shipment
{
	/// <summary>
	/// Gibt an wann ein Artikel abgewogen werden muss.
	/// </summary>
	public enum NShippingWeightDuty : byte
	{
		/// <summary>
		/// Artikel muss nicht abgewogen werden (= Feld "Abwiegen" gibt 0 aus)
		/// </summary>
		KeineVerwiegepflicht = 0,

		/// <summary>
		/// Artikel muss mit Vorbelegung abgewogen werden (= Feld "Abwiegen" gibt 1 aus)
		/// </summary>
		VerwiegepflichtMitVorbelegung = 1,

		/// <summary>
		/// Artikel muss ohne Vorbelegung abgewogen werden (= Feld "Abwiegen" gibt 2 aus)
		/// </summary>
		VerwiegepflichtOhneVorbelegung = 2
    }
}
