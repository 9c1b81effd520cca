/*
 * Links a company, by FirmaId, to a UStId string for one country, given both as CountryIso and as
 * a settable ILand.
 */
namespace Torlenex.JTLWawi.Modell
{
	// Interface für Modell_FirmaUStIdNr
	public interface ICompanyUstIdNr : IEntity, ICreateableEntity
	{
	
		int CompanyUStIdNrId { get; set; }
		string UStId { get; set; }
		int FirmaId { get; set; }
		IFirma Firma {get; }
		string CountryIso { get; set; }
		ILand Country {get; set; }

	}


}
