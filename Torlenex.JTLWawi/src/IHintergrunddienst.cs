using Torlenex.JTLWawi.Modell;

namespace Torlenex.JTLWawi
{
	/// <summary>
	/// Settings of the background service. Aktiv decides whether the automatic run starts at all,
	/// and Seconds is the pause between runs, so it should stay positive. The Kein* flags
	/// (KeinAmazon, KeinEbay, KeinShop) are negative switches set beside the positive import flags
	/// (AmazonAuftrag, EbayAuftrag, Webshopauftrag). Both kinds are plain independent booleans
	/// here, so nothing on this interface keeps a pair consistent. Waehrung is documented as the
	/// switch for refreshing exchange rates.
	/// </summary>
	public interface IHintergrunddienst
	{
		/// <summary>
		/// Bestimmt ob der auftomatische Mechanismus gestartet wird
		/// </summary>
		/// <value>
		///   <c>true</c> [Aktiv]; otherwise, <c>false</c>.
		/// </value>
		bool Aktiv { get; set; }
		/// <summary>
		/// Bestimmt ob Amazon-Aufträge importiert werden
		/// </summary>
		/// <value>
		///   <c>true</c> [amazon auftrag]; otherwise, <c>false</c>.
		/// </value>
		bool AmazonAuftrag { get; set; }
		/// <summary>
		/// Bestimmt ob eBay-Auftraege geladen werden sollen
		/// </summary>
		/// <see langword="true"/> if ebay auftrag; otherwise, <see langword="false"/>.
		bool EbayAuftrag { get; set; }
		/// <summary>
		/// Bestimmt ob der eBay Bestand neu gesetzt wird
		/// </summary>
		/// <see langword="true"/> if [ebay bestand]; otherwise, <see langword="false"/>.
		bool EbayBestand { get; set; }
		/// <summary>
		/// Gets or sets a value indicating whether [ebay small].
		/// </summary>
		/// <value>
		///   <c>true</c> [ebay small]; otherwise, <c>false</c>.
		/// </value>
		bool EbaySmall { get; set; }

		/// <summary>
		/// Gets or sets a value indicating whether [kein amazon].
		/// </summary>
		/// <value>
		///   <c>true</c> if [kein amazon]; otherwise, <c>false</c>.
		/// </value>
		bool KeinAmazon { get; set; }
		/// <summary>
		/// Bestimmt ob kein eBay genutzt wird
		/// </summary>
		/// <see langword="true"/> if [kein ebay]; otherwise, <see langword="false"/>.
		bool KeinEbay { get; set; }

		/// <summary>
		/// Gets or sets a value indicating whether [kein shop].
		/// </summary>
		/// <value>
		///   <c>true</c> if [kein shop]; otherwise, <c>false</c>.
		/// </value>
		bool KeinShop { get; set; }
		/// <summary>
		/// Kundenupdadte
		/// </summary>
		/// <value>
		///   <c>true</c> if [kundenupdate]; otherwise, <c>false</c>.
		/// </value>
		bool Kundenupdate { get; set; }
		/// <summary>
		/// Gets or sets a value indicating whether [re drucken].
		/// </summary>
		/// <value>
		///   <c>true</c> if [re drucken]; otherwise, <c>false</c>.
		/// </value>
		bool ReDrucken { get; set; }
		/// <summary>
		/// Bestimmt ob Repricer verwendet wird
		/// </summary>
		/// <value>
		///   <c>true</c> if repricer; otherwise, <c>false</c>.
		/// </value>
		bool Repricer { get; set; }
		/// <summary>
		/// Bestimmt die sekunden zwischen durchläufen
		/// </summary>
		/// <value>
		/// The sekuenden.
		/// </value>
		int Seconds { get; set; }
		/// <summary>
		/// Bestimmt ob Webshopaufträge geladen werden
		/// </summary>
		/// <see langword="true"/> if [webshopauftrag]; otherwise, <see langword="false"/>.
		bool Webshopauftrag { get; set; }

		/// <summary>
		/// Gets or sets a value indicating whether [kurse aktualisieren].
		/// </summary>
		/// <value>
		/// if set to <c>true</c> [kurse aktualisieren].
		/// </value>
		bool Waehrung { get; set; }
	}
}
