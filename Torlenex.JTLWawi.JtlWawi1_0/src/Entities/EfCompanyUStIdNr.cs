/*
 * Holds one UStId entry that ties a company, through FirmaId, to a country, through CountryIso. It
 * exposes both navigations through ICompanyUstIdNr. DeliveryThresholdAchieved is kept only in
 * memory.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using Torlenex.JTLWawi.Modell;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
	public class EfCompanyUStIdNr : EfBaseEntity, ICompanyUstIdNr
	{
		public int CompanyUStIdNrId { get; set; }
		public int FirmaId { get; set; }
		public string CountryIso { get; set; }
		public string UStId { get; set; }
		public byte AuchAlsVersandlandBetrachten { get; set; }

		public byte[] Rowversion { get; set; }

		public EfCompanyUStIdNr()
		{
			// The flag is stored as a byte, not a bool, and starts at 0.
			AuchAlsVersandlandBetrachten = 0;
		}

		[NotMapped]
		IFirma ICompanyUstIdNr.Firma => Firma;

		public virtual EfCompany Firma { get; set; }

		[NotMapped]
		ILand ICompanyUstIdNr.Country
		{
			get { return Country; }
			// The cast means only an EfCountry can be assigned; any other ILand implementation
			// throws InvalidCastException.
			set { this.Country = (EfCountry)value; }
		}

		public virtual EfCountry Country { get; set; }

		/// <summary>
		/// Not mapped, so this value is never saved or loaded and resets to false on each new
		/// instance.
		/// </summary>
		[NotMapped]
		public bool DeliveryThresholdAchieved { get; set; }
	}
}
