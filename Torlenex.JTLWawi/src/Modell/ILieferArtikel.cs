/*
 * Describes one supplier's terms for one article: LiefArtNr, EkNetto and EkBrutto, Lagerbestand,
 * delivery times and minimum quantities. The article and supplier are read through getter-only
 * navigation properties.
 */
namespace Torlenex.JTLWawi.Modell
{
	using System;
	using System.Collections.Generic;

	// Interface für Modell_LiefArtikel
	public interface ILieferArtikel : IEntity, ICreateableEntity
	{
	
		decimal AbnahmeIntervall { get; set; }
	
		IArtikel Artikel { get; }
	
		int ArtikelId { get; set; }
	
		bool DropShipping { get; set; }
	
		bool DropShippingStandard { get; set; }
	
		decimal DurchschnittlicheLieferzeit { get; set; }
	
		decimal EkBrutto { get; set; }
	
		decimal EkNetto { get; set; }
	
		bool LagerBeachten { get; set; }
	
		decimal Lagerbestand { get; set; }
	
		DateTime? LBGeaendert { get; set; }
	
		int LiefArtikelId { get; set; }
	
		string LiefArtNr { get; set; }
	
		ILieferant Lieferant { get; }
	
		int LieferantId { get; set; }
	
		/// <summary>
		/// Lieferbar, Lieferzeit and MindestAbnahme are nullable ints, so a missing value is null
		/// rather than zero.
		/// </summary>
		int? Lieferbar { get; set; }
	
		int? Lieferzeit { get; set; }
	
		string LiefFrist { get; set; }
	
		int? MindestAbnahme { get; set; }
	
		string Name { get; set; }
	
		string Sonstiges { get; set; }
	
		bool Standard { get; set; }
	
		string Waehrung { get; set; }

	    /// <summary>
	    /// ArtikelPreise is a getter-only sequence of ILieferantArtikelPreis entries.
	    /// </summary>
	    IEnumerable<ILieferantArtikelPreis> ArtikelPreise { get; }
	}


}
