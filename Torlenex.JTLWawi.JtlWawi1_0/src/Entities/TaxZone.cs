using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Linq;
using System.Linq;
using System.Linq.Expressions;
using AutoMapper;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Modell.V100000;
using Torlenex.JTLWawi.Modell.V100010;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
	/// <summary>
	/// Object zur Tabelle 'tSteuerzone'.<br />
	/// </summary>
	public partial class TaxZone : EfBaseEntity, ITaxZone100000, ITaxZone100010
	{
		/// <summary>
		/// Both VAT-id settings start at 0; the entity uses byte, so values must fit 0 to 255.
		/// </summary>
		public TaxZone()
		{
			UstIdB2B = 0;
			UstIdB2C = 0;
		}

		/// <summary>
		/// Primärschlüssel.<br />
		/// datentype: integer<br />
		/// 
		/// Primärschlüssel<br />
		/// Column name: <b>kSteuerzone</b><br />
		/// Alias: <b>$SteuerzoneTableAlias.SteuerzoneId</b>
		/// </summary>
		public int SteuerzoneId { get; set; }
		
		/// <summary>
		/// datentype: integer<br />
		/// <br />
		/// Column name: <b>kFirma</b><br />
		/// Alias: <b>$SteuerzoneTableAlias.CompanyId</b>
		/// </summary>
		public int CompanyId { get; set; }
		
		/// <summary>
		/// datentype: nvarchar(255)<br />
		/// <br />
		/// Maximale Zeichenanzahl: 255<br />
		/// Column name: <b>cName</b><br />
		/// Alias: <b>$SteuerzoneTableAlias.Name</b>
		/// </summary>
		public string Name { get; set; }
		
		/// <summary>
		/// datentype: nchar(3)<br />
		/// <br />
		/// Maximale Zeichenanzahl: 3<br />
		/// Column name: <b>cISO</b><br />
		/// Alias: <b>$SteuerzoneTableAlias.CountryIso</b>
		/// </summary>
		public string CountryIso { get; set; }
		
		/// <summary>
		/// datentype: timestamp<br />
		/// <br />
		/// Das ist eine globale Kennung einer Datenbank. Sie wird bei ''jedem'' Insert &amp; Update automatisch hochgezählt.<br />
		/// Muss bei einem Insert immer NULL sein.<br />
		/// Column name: <b>dtTimeStamp</b><br />
		/// Alias: <b>$SteuerzoneTableAlias.Rowversion</b>
		/// </summary>
		public byte[] Rowversion { get; set; }

		/// <summary>
		/// Derived from TaxZoneCountries and not stored. Duplicate codes appear once per row, and
		/// any state code is dropped.
		/// </summary>
		[NotMapped]
		public IEnumerable<string> Laender => TaxZoneCountries.Select(x => x.CountryCode);

		/// <summary>
		/// datentype: smallint<br />
		/// <br />
		/// Column name: <b>nUstIdB2B</b><br />
		/// Alias: <b>$SteuerzoneTableAlias.UstIdB2B</b>
		/// </summary>
		public byte UstIdB2B { get; set; }
		
		/// <summary>
		/// datentype: smallint<br />
		/// <br />
		/// Column name: <b>nUstIdB2C</b><br />
		/// Alias: <b>$SteuerzoneTableAlias.UstIdB2C</b>
		/// </summary>
		public byte UstIdB2C { get; set; }

		/// <summary>
		/// Exposes Company through the interface typed as IFirma.
		/// </summary>
		[NotMapped]
		IFirma ITaxZone100000.Company => Company;
		public virtual EfCompany Company { get; set; } // FK_tSteuerzone_tFirma

		private ICollection<RateOfTax> _steuersaetze;
		private ICollection<ISteuersatz> _wrapperSteuersaetze;

		/// <summary>
		/// Cached wrapper over Steuersaetze; it is built on first access and follows that set
		/// afterwards.
		/// </summary>
		[NotMapped]
		IEnumerable<ISteuersatz> ISteuerzone.Steuersaetze => _wrapperSteuersaetze ?? (_wrapperSteuersaetze = new CastCollection<ISteuersatz, RateOfTax>(Steuersaetze));

		public virtual ICollection<RateOfTax> Steuersaetze
		{
			// Created lazily with no setter, so the collection is never null.
			get => _steuersaetze ?? (_steuersaetze = new HashSet<RateOfTax>());
		}

		/// <summary>
		/// Country is separate from the TaxZoneCountries list.
		/// </summary>
		[NotMapped]
		ILand ITaxZone100010.Country => Country;

		public virtual EfCountry Country { get; set; }

		private ICollection<TaxZoneCountry> _taxZoneCountries;
		private ICollection<ITaxZoneCountry> _wrapperTaxZoneCountries;

		/// <summary>
		/// Cached wrapper over TaxZoneCountries, built on first access and reused later.
		/// </summary>
		[NotMapped]
		IEnumerable<ITaxZoneCountry> ISteuerzone.TaxZoneCountries => _wrapperTaxZoneCountries ?? (_wrapperTaxZoneCountries = new CastCollection<ITaxZoneCountry, TaxZoneCountry>(TaxZoneCountries));

		public virtual ICollection<TaxZoneCountry> TaxZoneCountries
		{
			// Created lazily with no setter, so Laender enumerates an empty set rather than
			// failing when no countries are loaded.
			get => _taxZoneCountries ?? (_taxZoneCountries = new HashSet<TaxZoneCountry>());
		}
	}
}
