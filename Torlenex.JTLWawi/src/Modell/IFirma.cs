/*
 * Describes a company with contact, bank and tax fields held as plain strings, plus the Aktiv and
 * Inet flags.
 */
namespace Torlenex.JTLWawi.Modell
{
	// Interface für Modell_Firma
	public interface IFirma : IEntity, ICreateableEntity
	{
	
		bool Aktiv { get; set; }
	
		string Bank { get; set; }
	
		string BIC { get; set; }
	
		string BLZ { get; set; }
	
		string EMail { get; set; }
	
		string Fax { get; set; }
	
		int FirmaId { get; set; }
	
		string Fusszeile { get; set; }
	
		string GlaeubigerId { get; set; }
	
		string IBAN { get; set; }
	
		bool Inet { get; set; }
	
		string IntrashipKdNr { get; set; }
	
		string KontoInhaber { get; set; }
	
		string KontoNr { get; set; }
	
		string KopfGrafik { get; set; }
	
		string Land { get; set; }
	
		string Name { get; set; }
	
		string Ort { get; set; }
	
		string PLZ { get; set; }
	
		string SteuerNr { get; set; }
	
		string Strasse { get; set; }
	
		string Tel { get; set; }
	
		string Unternehmer { get; set; }
	
		string UPSKdNr { get; set; }
	
		string UstId { get; set; }
	
		string Www { get; set; }

	    /// <summary>
	    /// Only CountryName can be set through this interface, because Country has just a getter;
	    /// code that needs to change the country has to go through the string.
	    /// </summary>
	    string CountryName { get; set; }

	    ILand Country { get; }

    }


}
