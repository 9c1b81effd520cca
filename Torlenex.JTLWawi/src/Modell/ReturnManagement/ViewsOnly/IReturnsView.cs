using System;
using Torlenex.JTLWawi.Modell.ViewsOnly;

namespace Torlenex.JTLWawi.Modell.ReturnManagement.ViewsOnly
{
	/// <summary>
	/// ReturnsView Zwischentabelle
	/// </summary>
	[SuppliedVersion("1.1.0.0")]
	public interface IReturnsView : IReadOnlyEntity
	{
		/// <summary>
		/// Retoure Id
		/// </summary>
		int RmRetoureId { get; }

		/// <summary>
		/// Status Id
		/// </summary>
		int RmStatusId { get; }

		/// <summary>
		/// Jtl Firma Id
		/// </summary>
		int FirmaId { get; }

		/// <summary>
		/// Bestellung Id
		/// </summary>
		int? BestellungId { get; }

		/// <summary>
		/// Bestellung Umtausch
		/// </summary>
		int? BestellungUmtauschId { get; }

		/// <summary>
		/// Gutschrift Id
		/// </summary>
		int? GutschriftId { get; }

		/// <summary>
		/// Firmenname
		/// </summary>
		string Firma { get; }

		/// <summary>
		/// Retouren Herkunft
		/// </summary>
		NReturnsOrigin Herkunft { get; }

		/// <summary>
		/// Warenlager
		/// </summary>
		string Warenlager { get; }

		/// <summary>
		/// WarenlagerId
		/// </summary>
		int WarenlagerId { get; }

		/// <summary>
		/// Anzahl der Lieferscheine
		/// </summary>
		int? AnzahlLieferschein { get; }

		/// <summary>
		/// LieferscheinNr
		/// </summary>
		string LieferscheinNr { get; }

		/// <summary>
		/// Anzahl der Bestellungen
		/// </summary>
		int? AnzahlBestellungen { get; }

		/// <summary>
		/// Bestellnummer
		/// </summary>
		string BestellNr { get; }
        
		/// <summary>
		/// Retourennummer
		/// </summary>
		string RetoureNr { get; }
        
		/// <summary>
		/// Ansprechpartner
		/// </summary>
		string Ansprechpartner { get; }
        
		/// <summary>
		/// Erstellungsdatum
		/// </summary>
		DateTime Erstellt { get; }
        
		/// <summary>
		/// Kundenkommentar
		/// </summary>
		string KommentarExtern { get; }
        
		/// <summary>
		/// interner Kommentar
		/// </summary>
		string KommentarIntern { get; }
        
		/// <summary>
		/// KundeFirma
		/// </summary>
		string KundeFirma { get; }
        
		/// <summary>
		/// Anrede
		/// </summary>
		string Anrede { get; }
        
		/// <summary>
		/// Titel
		/// </summary>
		string Titel { get; }
        
		/// <summary>
		/// Vorname
		/// </summary>
		string Vorname { get; }
        
		/// <summary>
		/// Name
		/// </summary>
		string Name { get; }
        
		/// <summary>
		/// Strasse
		/// </summary>
		string Strasse { get; }
        
		/// <summary>
		/// Postleitzahl
		/// </summary>
		string Plz { get; }
        
		/// <summary>
		/// Ort
		/// </summary>
		string Ort { get; }
        
		/// <summary>
		/// Land
		/// </summary>
		string Land { get; }
        
		/// <summary>
		/// Telefonnummer
		/// </summary>
		string Tel { get; }
        
		/// <summary>
		/// Zusatz
		/// </summary>
		string Zusatz { get; }
        
		/// <summary>
		/// Adresszusatz
		/// </summary>
		string AdressZusatz { get; }
        
		/// <summary>
		/// PostId
		/// </summary>
		string PostId { get; }
        
		/// <summary>
		/// MobilfunkNummer
		/// </summary>
		string Mobil { get; }
        
		/// <summary>
		/// EMailAdresse
		/// </summary>
		string EMail { get; }
        
		/// <summary>
		/// FaxNummer
		/// </summary>
		string Fax { get; }
        
		/// <summary>
		/// Bundesland
		/// </summary>
		string Bundesland { get; }
        
		/// <summary>
		/// ISO Code
		/// </summary>
		string Iso { get; }

		/// <summary>
		/// DHL Adresse der View
		/// </summary>
		IReturnsViewPickupAddress PickupAddress { get; }

		/// <summary>
		/// Status der Retoure
		/// </summary>
		string Status { get; }

		/// <summary>
		/// RechnungsNr
		/// </summary>
		string RechnungsNr { get; }

	}
}
