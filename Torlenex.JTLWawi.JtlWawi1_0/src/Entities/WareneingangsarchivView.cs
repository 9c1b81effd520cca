/*
 * Flat row shape for a goods-receipt archive listing: receipt id and date, article and supplier
 * texts, warehouse and place ids with their names, quantity, unit purchase price, batch number and
 * dates.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities;

using System;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

public class WareneingangsarchivView : EfBaseEntity
{
	public int WarenLagerEingangId { get; set; }

	public DateTime? Erstellt { get; set; }

	public string LiefArtNr { get; set; }

	public string Artikelname { get; set; }

	public string Artikelnummer { get; set; }

	/// <summary>
	/// The ids here are nullable while Anzahl and EkEinzel are not, so a row may lack a place but
	/// always carries both numbers.
	/// </summary>
	public int? WarenLagerId { get; set; }

	public string WarenLager { get; set; }

	public int? WarenLagerPlatzId { get; set; }

	public string WarenLagerPlatz { get; set; }

	public string EigeneBestellnummer { get; set; }

	public string Fremdbelegnummer { get; set; }

	public string Bestellkommentar { get; set; }

	public string Benutzername { get; set; }

	public decimal Anzahl { get; set; }

	public decimal EkEinzel { get; set; }

	public string LieferantFirma { get; set; }

	public string LieferscheinNr { get; set; }

	public string ChargenNr { get; set; }

	public DateTime? Mhd { get; set; }

	public DateTime? GeliefertAm { get; set; }
}
