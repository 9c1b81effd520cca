/*
 * Settings row keyed by FirmaId: an OauthConfigCId string, BeraterNummer and MandantenNummer ints,
 * an optional AbgleichStartDatum, a nullable UseSandbox flag and EnableDocumentImages.
 */
using System;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
	public class DatevConfig : EfBaseEntity
	{
		public int FirmaId { get; set; }
		public string OauthConfigCId { get; set; }
		public int BeraterNummer { get; set; }
		public int MandantenNummer { get; set; }
		public DateTime? AbgleichStartDatum { get; set; }
		public bool? UseSandbox { get; set; }
		public bool EnableDocumentImages { get; set; }
		
		/// <summary>
		/// Sets EnableDocumentImages to false explicitly, matching bool's default, so new rows
		/// start with it off.
		/// </summary>
		public DatevConfig()
		{
			EnableDocumentImages = false;
		}
	}
}
