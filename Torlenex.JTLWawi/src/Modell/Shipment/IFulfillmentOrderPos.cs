
namespace Torlenex.JTLWawi.Modell.Shipment
{
	/// <summary>
	/// Datenentität für Fulfillment Positionen
	/// </summary>
	public interface IFulfillmentOrderPos : IEntity
	{
		/// <summary>
		/// Id der Zentraltabelle
		/// </summary>
		/// <value>ID</value>
		int Id { get; set; }
		
		/// <summary>
		/// Id zu dem übergeordneten Fulfillment Auftrag
		/// </summary>
		/// <value>Fulfillmentauftrags-id</value>
		int FulfillmentOrderId { get; set; }

		/// <summary>
		/// Referenziert auf das Fulfillmentobjekt
		/// </summary>
		/// <value>Fulfillmentauftrag</value>
		IFulfillmentOrder FulfillmentOrder { get; set; }

		/// <summary>
		/// Id der Lieferschein Position
		/// </summary>
		/// <value>Lieferschein-Position-lId</value>
		int? DeliverySlipPosId { get; set; }
        
		/// <summary>
		/// Reverenziert auf die Lieferschein Position 
		/// </summary>
		/// <value>Lieferschein-Position</value>
		ILieferscheinPos DeliverySlipPos { get; set; }

		/// <summary>
		/// Id des Artikels
		/// </summary>
		/// <value>Artikel-Id</value>
		int? ArticleId { get; set; }

		/// <summary>
		/// Umfasst als Referenz den Artikel
		/// </summary>
		/// <value>Artikel</value>
		IArtikel Article { get; set; }

		/// <summary>
		/// Artikelnummer
		/// </summary>
		/// <value>Artikelnummer</value>
		string ArticleNumber { get; set; }

		/// <summary>
		/// FullfillungsdienstleidterSKU
		/// </summary>
		/// <value>Name Versender bzw SKU</value>
		string Carrier { get; set; }

		/// <summary>
		/// Titelbezeichnung
		/// </summary>
		/// <value>Titel</value>
		string Name { get; set; }

		/// <summary>
		/// Bestellte Menge des Artikels
		/// </summary>
		/// <value>Menge</value>
		decimal Quantity { get; set; }

		/// <summary>
		/// Der Status der Fulfillmentposition
		/// <see cref="NFulfillmentPosStatus"/>
		/// </summary>
		/// <value>Status</value>
		int? Status { get; set; }

		/// <summary>
		/// Der Geschenktext des Kunden zu einem Artikel
		/// </summary>
		/// <value> Gifttext</value>
		string ArticleGiftText { get; set; }
        
		/// <summary>
		/// Der Kommentarstext des Artikels zu einem Artikel
		/// </summary>
		/// <value>Kommentar</value>
		string ArticleComment { get; set; }

		/// <summary>
		/// Optionaler Fehlercode zum Problem beim abgleich (maximal 32,767)
		/// </summary>
		/// <value>Wert</value>
		[SuppliedVersion("1.0.9.0")]
		int? ErrorCode { get; set; }
		
		/// <summary>
		/// Opmtionale Fehlerart
		/// </summary>
		/// <value>Wert</value>
		[SuppliedVersion("1.0.9.0")]
		string ErrorType { get; set; }
		
		/// <summary>
		/// Optionale Fehlernachricht
		/// </summary>
		/// <value>Wert</value>
		[SuppliedVersion("1.0.9.0")]
		string ErrorMessage { get; set; }
		
		/// <summary>
		/// Optionaler Behebungshinweis zum Fehlercode/Fehlerart oder Fehlernachricht
		/// </summary>
		/// <value>Wert</value>
		[SuppliedVersion("1.0.9.0")]
		string Remedy { get; set; }
	}
}
