using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using AutoMapper;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Modell.V100000;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
	public partial class TaxZoneCountry : EfBaseEntity, ITaxZoneCountry100000
	{

		/// <summary>
		/// datentype: integer<br />
		/// <br />
		/// Column name: <b>kSteuerzone</b><br />
		/// Alias: <b>$SteuerzoneLandTableAlias.TaxZoneId</b>
		/// </summary>
		public int TaxZoneId { get; set; }
		
		/// <summary>
		/// datentype: nchar(3)<br />
		/// <br />
		/// Maximale Zeichenanzahl: 3<br />
		/// Column name: <b>cISO</b><br />
		/// Alias: <b>$SteuerzoneLandTableAlias.CountryCode</b>
		/// </summary>
		public string CountryCode { get; set; }

		/// <summary>
		/// datentype: nchar(2)<br />
		/// <br />
		/// Maximale Zeichenanzahl: 3<br />
		/// Column name: <b>cBundesland</b><br />
		/// Alias: <b>$SteuerzoneLandTableAlias.CountryStateCode</b>
		/// </summary>
		public string CountryStateCode { get; set; }

		/// <summary>
		/// datentype: timestamp<br />
		/// <br />
		/// Das ist eine globale Kennung einer Datenbank. Sie wird bei ''jedem'' Insert &amp; Update automatisch hochgezählt.<br />
		/// Muss bei einem Insert immer NULL sein.<br />
		/// Column name: <b>dtTimeStamp</b><br />
		/// Alias: <b>$SteuerzoneLandTableAlias.Rowversion</b>
		/// </summary>
		public byte[] Rowversion { get; set; }
	}
}
