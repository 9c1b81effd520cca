using System;
using Catel.Data;
using Torlenex.JTLWawi.Modell.V100000;
using Torlenex.JTLWawi.Modell.Warehouse;

namespace Torlenex.JTLWawi.Modell.ViewsOnly
{
	/// <summary>
	/// Interface für das Ergebnisview "Artikelhistorie".
	/// </summary>
	public interface IArtikelhistorieResultView : IReadOnlyEntity
	{
		/// <summary>
		/// Gets the Buchungsdatum.
		/// </summary>
		DateTime? Buchungsdatum { get; }
		/// <summary>
		/// Gets the Buchungsanzahl.
		/// </summary>
		decimal Buchungsmenge { get; }
		/// <summary>
		/// Gets the LagerBestand.
		/// </summary>
		decimal Lagerbestand { get; }
		/// <summary>
		/// Gets the Lager.
		/// </summary>
		string Lager { get; }
		/// <summary>
		/// Gets the WarenLagerId.
		/// </summary>
		int WarenLagerId { get; }
		/// <summary>
		/// Gets the Einkaufspreis.
		/// </summary>
		decimal Ek { get; }
		/// <summary>
		/// Gets the ArtikelnummerLieferant.
		/// </summary>
		string ArtikelNummerLieferant { get; }
		/// <summary>
		/// Gets the Lieferant.
		/// </summary>
		string Lieferant { get; }
		/// <summary>
		/// Gets the Lieferantenbestellungsnummer.
		/// </summary>
		string Lieferantenbestellung { get; }
		/// <summary>
		/// Gets the AuftragsNr.
		/// </summary>
		string AuftragsNr { get; }
		/// <summary>
		/// Gets the LieferschneinNr.
		/// </summary>
		string LieferscheinNr { get; }
		/// <summary>
		/// Gets the GutschriftsNr.
		/// </summary>
		string GutschriftNr { get; }
		/// <summary>
		/// Gets the Benutzer.
		/// </summary>
		string BenutzerName { get; }
		/// <summary>
		/// Gets the BenutzerID.
		/// </summary>
		int BenutzerId { get; }
		/// <summary>
		/// Gets the Kommentar.
		/// </summary>
		string Kommentar { get; }
		/// <summary>
		/// Gets the Charge.
		/// </summary>
		string ChargenNr { get; }
		/// <summary>
		/// Gets the MHD.
		/// </summary>
		DateTime? Mhd { get; }
		/// <summary>
		/// Gets the BuchungsArtId.
		/// </summary>
		int BuchungsartId { get; }
		/// <summary>
		/// Gets the ArtikelId.
		/// </summary>
		int ArtikelId { get; }
		/// <summary>
		/// Gets the WarenLagerPlatz.
		/// </summary>
		int? WarenLagerPlatzId { get; }

		/// <summary>
		/// long, unlike the int ids; it is only a row counter of the result.
		/// </summary>
		long? RowNumber { get; }

		/// <summary>
		/// The ids above hold the keys; these methods load the related entities.
		/// </summary>
		IWarenLager GetWarenLager();
		/// <summary>
		/// Resolves the user from BenutzerId; the name above is already in the result row.
		/// </summary>
		IBenutzer GetBenutzer();
		/// <summary>
		/// Resolves from BuchungsartId.
		/// </summary>
		IBuchungsArt GetBuchungsArt();
		/// <summary>
		/// Resolves from ArtikelId.
		/// </summary>
		IArtikel GetArtikel();
		/// <summary>
		/// WarenLagerPlatzId is nullable, so an entry may have no bin to resolve.
		/// </summary>
		IWarenLagerPlatz GetWarenLagerPlatz();
	}
}
