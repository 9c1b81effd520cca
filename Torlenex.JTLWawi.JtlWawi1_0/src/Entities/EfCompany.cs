/*
 * Maps one company row and exposes it through IFirma and IFirma100010. Explicit interface members
 * hand out the EF navigation objects: Country as ILand, and the UStIdNrs set wrapped once in a
 * CastCollection. Land and UstId are unmapped views over mapped data. Ctx and both IdCheck
 * overloads return fixed values.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Linq;
using System.Linq;
using System.Linq.Expressions;
using Torlenex.JTLWawi.Features;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Modell.V100000;
using Torlenex.JTLWawi.Modell.V100010;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
	public class EfCompany : EfBaseEntity, IFirma, IFirma100010
	{
		[JtlPkGenerated("tFirma")]
		public int FirmaId { get; set; }

		public string Name { get; set; }

		public string Unternehmer { get; set; }

		public string Strasse { get; set; }

		public string PLZ { get; set; }

		public string Ort { get; set; }

		public string CountryName { get; set; }

		public string Tel { get; set; }

		public string Fax { get; set; }

		public string EMail { get; set; }

		public string Www { get; set; }

		public string BLZ { get; set; }

		public string KontoNr { get; set; }

		public string Bank { get; set; }

		public string SteuerNr { get; set; }

		public bool Inet { get; set; }

		public string IntrashipKdNr { get; set; }

		public string UPSKdNr { get; set; }

		public string IBAN { get; set; }

		public string BIC { get; set; }

		public string KopfGrafik { get; set; }

		public string Fusszeile { get; set; }

		public string KontoInhaber { get; set; }

		public bool Aktiv { get; set; }

		public string GlaeubigerId { get; set; }

		public string CountryIso { get; set; }

		public string PayPalEMail { get; set; }

		public bool Kleinunternehmer { get; set; }

		public byte[] Rowversion { get; set; }

		public string Obfuskierung { get; set; }

		public EfCompany()
		{
			// A newly constructed company starts active and not flagged as Kleinunternehmer until
			// loaded or set otherwise.
			Aktiv = true;
			Kleinunternehmer = false;
		}

		[NotMapped]
		ILand IFirma.Country => Country;
		public virtual EfCountry Country { get; set; }

		private ICollection<EfCompanyUStIdNr> _ustIdNrs;

		[NotMapped]
		IEnumerable<ICompanyUstIdNr> IFirma100010.UStIdNrs => _wrapperUstIdNrs ?? (_wrapperUstIdNrs = new CastCollection<ICompanyUstIdNr, EfCompanyUStIdNr>(UStIdNrs));

		private ICollection<ICompanyUstIdNr> _wrapperUstIdNrs;

		/// <summary>
		/// Never returns null: the first read creates an empty HashSet, and later reads return that
		/// same instance.
		/// </summary>
		public virtual ICollection<EfCompanyUStIdNr> UStIdNrs => _ustIdNrs ?? (_ustIdNrs = new HashSet<EfCompanyUStIdNr>());

		[NotMapped]
		[DelegateDecompiler.Computed]
		public string Land
		{
			get { return this.CountryName; }
			set { this.CountryName = value; }
		}

		[NotMapped]
		[DelegateDecompiler.Computed]
		public string UstId
		{
			// Picks the UStId of the first entry whose CountryIso equals the company's own. With
			// CountryIso "DE" and entries for "AT" and "DE", it returns the "DE" entry's UStId. It
			// returns null when no entry matches.
			get { return this.UStIdNrs.Where(t => t.CountryIso == this.CountryIso).Select(t => t.UStId).FirstOrDefault(); }
			// Assignments are discarded, so a value set here is lost; change UStIdNrs instead.
			set { } //  ignorieren
		}

		[NotMapped]
		public DataContext Ctx => null;
		public bool IdCheck<T>(Expression<Func<T>> propertyExpression)
		{
			return false;
		}

		public bool IdCheck()
		{
			return false;
		}

		public override string ToString() => Name;

		/// <summary>
		/// Equality is by FirmaId alone, so two unsaved companies with FirmaId 0 compare equal,
		/// and GetHashCode is derived from FirmaId as well.
		/// </summary>
		public override bool Equals(object obj) => FirmaId == (obj as EfCompany)?.FirmaId;
		public override int GetHashCode() => FirmaId.GetHashCode();
	}
}
