using System;
using System.Collections.Generic;
using Torlenex.JTLWawi.Modell.Warehouse;

namespace Torlenex.JTLWawi.Modell.Shipment
{
	/// <summary>
	/// Datenentität für Fulfillment-Bestellungen
	/// </summary>
	public interface IFulfillmentOrder : IEntity
	{
		/// <summary>
		/// Id der Zentraltabelle
		/// </summary>
		/// <value>Fulfillment-Id</value>
		int Id { get; set; }

		/// <summary>
		/// Id für den Lieferschein
		/// </summary>
		/// <value>Lieferschein-Id</value>
		int? DeliverySlipId { get; set; }

		/// <summary>
		/// Referenzierte Lieferschein
		/// </summary>
		/// <value>Lieferschein</value>
		ILieferschein DeliverySlip { get; set; }

		/// <summary>
		/// Id für den Kunden
		/// </summary>
		/// <value>Kunden-Id</value>
		int? CustomerId { get; set; }
		
		/// <summary>
		/// Refernziert auf den Kunden
		/// </summary>
		/// <value>Kunde</value>
		IKunde Customer { get; set; }
	
		/// <summary>
		/// Id für die Lieferadresse
		/// </summary>
		/// <value>Lieferadresse-Id</value>
		int? DeliveryAdressId { get; set; }

		/// <summary>
		/// Referenzierte Lieferadresse
		/// </summary>
		/// <value>Lieferadresse</value>
		ILieferadresse DeliveryAdress { get; set; }
	
		/// <summary>
		/// Id für das Warenlager
		/// </summary>
		/// <value>Warenlager-Id</value>
		int? WarehouseId { get; set; }
		
		/// <summary>
		/// Warenlager bezogener Bestand
		/// </summary>
		/// <value>Warenlager</value>
		IWarenLager Warehouse { get; set; }

		/// <summary>
		/// Id der Lieferadresse user Id
		/// </summary>
		/// <value>Userid</value>
		int? AmazonUserId { get; set; }
        
		/// <summary>
		/// Id des Benutzers
		/// </summary>
		/// <value>Benutzer id</value>
		int UserId { get; set; }
	
		/// <summary>
		/// Referenziert auf den  Benutzer
		/// </summary>
		/// <value>Benutzer</value>
		IBenutzer User { get; set; }

		/// <summary>
		/// Id der Sprache
		/// </summary>
		/// <value>Sprache-Id</value>
		int LanguageId { get; set; }

		/// <summary>
		/// Referenziert auf ein Objekt der Sprache
		/// </summary>
		/// <value>Sprache</value>
		ISpracheUsed Language { get; set; }
		
		/// <summary>
		/// Art des Fullfilmentservice
		/// </summary>
		/// <value>Fullfiller</value>
		int? FulfillmentProvider { get; set; }

		/// <summary>
		/// Status
		/// </summary>
		/// <value>Status</value>
		int? Status { get; set; }
	
		/// <summary>
		/// Bestellnummer
		/// </summary>
		/// <value>Bestellnummer</value>
		string OrderNumber { get; set; }

		/// <summary>
		/// Lieferscheinnummer
		/// </summary>
		/// <value>Lieferscheinnummer</value>
		string DeliverySlipNumber { get; set; }
        
		/// <summary>
		/// Kommentar
		/// </summary>
		/// <value>Kommentar</value>
		string Comment { get; set; }

		/// <value>KundenNr</value>
		string DeliveryAdressCustomerNumber { get; set; }

		/// <summary>
		/// Firmenname
		/// </summary>
		/// <value>Firma</value>
		string DeliveryAdressCompany { get; set; }

		/// <summary>
		/// Ansprache
		/// </summary>
		/// <value>Ansprache</value>
		string DeliveryAdressSalutation { get; set; }
        
		/// <summary>
		/// Titel
		/// </summary>
		/// <value>Titel</value>
		string DeliveryAdressTitel { get; set; }
        
		/// <summary>
		/// Vorname
		/// </summary>
		/// <value>Vorname</value>
		string DeliveryAdressGivenName { get; set; }
	
		/// <summary>
		/// Nachname
		/// </summary>
		/// <value>Nachname</value>
		string DeliveryAdressSurname { get; set; }
        
		/// <summary>
		/// Straße
		/// </summary>
		/// <value>Straße</value>
		string DeliveryAdressStreet { get; set; }
        
		/// <summary>
		/// Postleitzahl
		/// </summary>
		/// <value>Postleitzahl</value>
		string DeliveryAdressZipCode { get; set; }
        
		/// <summary>
		/// Ort
		/// </summary>
		/// <value>Ort</value>
		string DeliveryAdressCity { get; set; }

		/// <summary>
		/// Bezeichnung des Landes
		/// </summary>
		/// <value>Landesbezeichnung</value>
		string DeliveryAdressCountry { get; set; }

		/// <summary>
		/// Telefonnummer
		/// </summary>
		/// <value>Telefonnummer</value>
		string DeliveryAdressPhonenumber { get; set; }

		/// <summary>
		/// Faxnummer
		/// </summary>
		/// <value>Faxnummer</value>
		string DeliveryAdressFax { get; set; }
        
		/// <summary>
		/// E-Mail Adresse
		/// </summary>
		/// <value>Mailaddresse</value>
		string DeliveryAdressEmail { get; set; }

		/// <summary>
		/// Erstelldatum
		/// </summary>
		/// <value>Erstelldatum</value>
		DateTime? Created { get; set; }

		/// <summary>
		/// Druckdatum
		/// </summary>
		/// <value>Druckdatum</value>
		DateTime? Printed { get; set; }
        
		/// <summary>
		/// Mailversanddatum
		/// </summary>
		/// <value>Mailversanddatum</value>
		DateTime? Mailed { get; set; }
        
		/// <summary>
		/// Faxsandatum
		/// </summary>
		/// <value>Faxversanddatum</value>
		DateTime? Faxed { get; set; }

		/// <summary>
		/// ApiAufträge
		/// </summary>
		/// <value>Übertragunsdatum an Apiversand</value>
		DateTime? ApiSend { get; set; }

		/// <summary>
		/// InBearbeitung
		/// </summary>
		DateTime? InProgress { get; set; }
        
		/// <summary>
		/// Versandpriorität
		/// </summary>
		string DeliveryPriority { get; set; }
		
		/// <summary>
		/// Erstelldatum des Auftrages
		/// </summary>
		DateTime? OrderTime { get; set; }

		/// <value>Postid</value>
		string DeliveryAdressExtension { get; set; }
		
		/// <summary>
		/// Adresserweiterung wenn die Postid nicht  gesetzt werden kann
		/// </summary>
		/// <value>Adresserweiterung</value>
		string DeliveryExtension { get; set; }

		/// <summary>
		/// Fehlermitteilung
		/// </summary>
		/// <value>Fehlermitteilung</value>
		string Errormessage { get; set; }

		/// <summary>
		/// Bundesland
		/// </summary>
		/// <value>Bundesland</value>
		string DeliveryAdressState { get; set; }

		/// <summary>
		/// List der Positionen
		/// </summary>
		IEnumerable<IFulfillmentOrderPos> Positions { get; }
	}
}
