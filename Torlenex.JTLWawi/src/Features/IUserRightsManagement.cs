using System;

using Torlenex.JTLWawi.Modell;

namespace Torlenex.JTLWawi.Features
{
	/// <summary>
	/// A flags enum on long: rights combine with |, and a test needs (right &amp; flag) == flag.
	/// Keine = 0 is the empty set and matches every HasFlag check.
	/// </summary>
	[Flags]
	public enum WawiRight : long
	{
		/// <summary>
		///     Der Benutzer kann keine Funktion verwenden.
		/// </summary>
		Keine = 0,

		/// <summary>
		///     Der Benutzer kann die Funktion "Kategorie- und Artikelverwaltung" im Ressourcenmenü benutzen.
		/// </summary>
		KategorieArtikelVerwalten = 1,

		/// <summary>
		///     Der Benutzer kann die Funktion "Wareneingang" in der Warenübersicht benutzen.
		/// </summary>
		Wareneingang = 1 << 1,

		/// <summary>
		///     Der Benutzer kann die Funktion "Lieferantenverwaltung" im Ressourcenmenü benutzen.
		/// </summary>
		LieferantenVerwalten = 1 << 2,

		/// <summary>
		///     Der Benutzer kann die Funktion "Kundenverwaltung" im Ressourcenmenü benutzen.
		/// </summary>
		KundenVerwalten = 1 << 3,

		/// <summary>
		///     Der Benutzer kann die Funktion "Auftragsverwaltung" im Ressourcenmenü benutzen.
		/// </summary>
		BestellungenVerwalten = 1 << 4,

		/// <summary>
		///     Der Benutzer kann die Funktion "Rechnungen verwalten" im Ressourenmenü benutzen.
		/// </summary>
		RechnungenVerwalten = 1 << 5,

		/// <summary>
		///     Der Benutzer kann die Funktion "Gutschriften verwalten" im Ressourenmenü benutzen.
		/// </summary>
		RechnungskorrekturenVerwalten = 1 << 6,

		/// <summary>
		///     Der Benutzer kann die Funktion "Vorgangserstellung" im Vorgangsmenü benutzen.
		/// </summary>
		BestellungenAngeboteLieferscheineVersandErstellen = 1 << 7,

		/// <summary>
		///     Der Benutzer kann die Funktion "Mandanteneinstellungen" im Ressourcenmenü benutzen.
		/// </summary>
		AllgemeineEinstellungen = 1 << 8,
		/// <summary>
		/// Bits 9 to 19 follow the same scheme: each member is one bit, and new members need a bit
		/// not yet in use.
		/// </summary>
		InternetUebertragungAbgleich = 1 << 9,
		DatenbankImportierenExportieren = 1 << 10,
		EbayAutkionen = 1 << 11,
		LieferantenbestellungenFreigeben = 1 << 12,
		Statistik = 1 << 13,
		ImportExport = 1 << 14,
		BenutzerListenansichten = 1 << 15,
		ProdukteLagerKleinerNull = 1 << 16,
		DashboardVerwaltung = 1 << 17,
		ZahlungsetzenBeiEingangsrechnung = 1 << 18,
		BenutzerLieferantenbestellungImNachhineinEditieren = 1 << 19,
		/// <summary>
		/// Sets every bit from 0 to 22, so (1L &lt;&lt; 23) - 1 = 8388607 covers all named rights
		/// (bits 0 to 19) plus bits 20 to 22, which have no name here. A right made with | from
		/// named members never reaches this value.
		/// </summary>
		WawiAdministrator = (1L << 23) - 1
	}

	/// <summary>
	/// Rights of a user as one WawiRight bit set. Setting replaces the whole set, so to add one
	/// right read it first, combine with |, then write it back.
	/// </summary>
	public interface IUserRightsManagement : IMainService
	{
		/// <summary>
		/// Setzt das Recht eines Benutzers. Dies löscht alle vorhandenen Rechte.
		/// </summary>
		/// <param name="user"></param>
		/// <param name="right"></param>
		void SetRight(IBenutzer user, WawiRight right);

		/// <summary>
		/// Setzt das Recht eines Benutzers Id. Dies löscht alle vorhandenen Rechte.
		/// </summary>
		/// <param name="userId"></param>
		/// <param name="right"></param>
		void SetRight(int userId, WawiRight right);


		/// <summary>
		/// Gibt das Recht des Benutzers zurück.
		/// </summary>
		/// <param name="user"></param>
		/// <returns></returns>
		WawiRight? GetRight(IBenutzer user);

		/// <summary>
		/// Gibt das Recht des Benutzers zurück.
		/// </summary>
		/// <param name="userId"></param>
		/// <returns></returns>
		WawiRight? GetRight(int userId);
	}
}
