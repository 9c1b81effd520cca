/*
 * Gives each table-valued function that the IJtlWawiDbContext interface exposes a method that
 * ignores every argument and returns a new, empty IQueryable of that function's return model.
 * Queries composed over any of these methods therefore run in memory and produce no rows. Every
 * method follows the same pattern: a DbFunction attribute naming the store function in the
 * "JtlWawiDbContext" namespace, then a body that builds a fresh List and wraps it with
 * AsQueryable. The methods share no fields or state, so they can be called in any order and any
 * number of times with the same result.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using System.Diagnostics.CodeAnalysis;
using System.Data.Common;

namespace Torlenex.JTLWawi.JtlWawi1_0.Storage
{
	public partial class FakeJtlWawiDbContext : IJtlWawiDbContext
	{
		/// <summary>
		/// The attribute's second string, not the C# method name, is the function name Entity
		/// Framework matches when this method appears inside a LINQ to Entities query. Renaming the
		/// method leaves that mapping alone, but editing the string changes which store function it
		/// refers to.
		/// </summary>
		[DbFunction("JtlWawiDbContext", "ifSalesUnitDescriptions")]
		public IQueryable<IfSalesUnitDescriptionsReturnModel> IfSalesUnitDescriptions(string cIso2, int? kEinheit)
		{
			// A new List is built on each call, so two calls never share a sequence. Count() is 0,
			// Any() is false and FirstOrDefault() is null for the result.
			return new List<IfSalesUnitDescriptionsReturnModel>().AsQueryable();
		}

		[DbFunction("JtlWawiDbContext", "ifStockAccounts")]
		public IQueryable<IfStockAccountsReturnModel> IfStockAccounts(string cIso2, int? kArtikel)
		{
			// Neither parameter is read, so a null cIso2 or a null kArtikel gives the same empty
			// result as any real value and throws nothing.
			return new List<IfStockAccountsReturnModel>().AsQueryable();
		}

		[DbFunction("JtlWawiDbContext", "SplitString")]
		public IQueryable<SplitStringReturnModel> SplitString(string myString, string deliminator)
		{
			// The input is not split: for example, myString "a,b" with deliminator "," still
			// yields zero SplitStringReturnModel rows, not two.
			return new List<SplitStringReturnModel>().AsQueryable();
		}

		[DbFunction("JtlWawiDbContext", "tfnChargeNachverfolgung")]
		public IQueryable<TfnChargeNachverfolgungReturnModel> TfnChargeNachverfolgung(string cChargenNr)
		{
			// cChargenNr is not looked up, so any batch string, including null or empty, yields no
			// rows.
			return new List<TfnChargeNachverfolgungReturnModel>().AsQueryable();
		}

		[DbFunction("JtlWawiDbContext", "tfnParseVorNachname")]
		public IQueryable<TfnParseVorNachnameReturnModel> TfnParseVorNachname(string fullname)
		{
			return new List<TfnParseVorNachnameReturnModel>().AsQueryable();
		}

		/// <summary>
		/// The C# name carries a DEPRECATED_ prefix that the attribute string lacks, so the mapped
		/// name and the method name differ here. Only the string "ifArtikelAttributEinsprachig" is
		/// used for the mapping.
		/// </summary>
		[DbFunction("JtlWawiDbContext", "ifArtikelAttributEinsprachig")]
		public IQueryable<DEPRECATED_IfArtikelAttributEinsprachigReturnModel> DEPRECATED_IfArtikelAttributEinsprachig(int? kArtikel, int? kShop)
		{
			return new List<DEPRECATED_IfArtikelAttributEinsprachigReturnModel>().AsQueryable();
		}

		[DbFunction("JtlWawiDbContext", "ifArtikelAttributMehrsprachig")]
		public IQueryable<DEPRECATED_IfArtikelAttributMehrsprachigReturnModel> DEPRECATED_IfArtikelAttributMehrsprachig(int? kArtikel, int? kShop)
		{
			return new List<DEPRECATED_IfArtikelAttributMehrsprachigReturnModel>().AsQueryable();
		}

		[DbFunction("JtlWawiDbContext", "ifGetDefaultNetPrice")]
		public IQueryable<DEPRECATED_IfGetDefaultNetPriceReturnModel> DEPRECATED_IfGetDefaultNetPrice(int? kArtikel, int? kKunde, int? kKundengruppe, int? kShop)
		{
			// All four nullable keys are ignored, so there is no combination of kArtikel, kKunde,
			// kKundengruppe and kShop that returns a price row.
			return new List<DEPRECATED_IfGetDefaultNetPriceReturnModel>().AsQueryable();
		}

		[DbFunction("JtlWawiDbContext", "ifKategorieAttributEinsprachig")]
		public IQueryable<DEPRECATED_IfKategorieAttributEinsprachigReturnModel> DEPRECATED_IfKategorieAttributEinsprachig(int? kKategorie, int? kShop)
		{
			return new List<DEPRECATED_IfKategorieAttributEinsprachigReturnModel>().AsQueryable();
		}

		[DbFunction("JtlWawiDbContext", "ifKategorieAttributMehrsprachig")]
		public IQueryable<DEPRECATED_IfKategorieAttributMehrsprachigReturnModel> DEPRECATED_IfKategorieAttributMehrsprachig(int? kKategorie, int? kShop, int? nStandard)
		{
			return new List<DEPRECATED_IfKategorieAttributMehrsprachigReturnModel>().AsQueryable();
		}

		[DbFunction("JtlWawiDbContext", "ifKundenKategorierabatt")]
		public IQueryable<DEPRECATED_IfKundenKategorierabattReturnModel> DEPRECATED_IfKundenKategorierabatt(int? kKategorie)
		{
			return new List<DEPRECATED_IfKundenKategorierabattReturnModel>().AsQueryable();
		}

		[DbFunction("JtlWawiDbContext", "ifStandardArtikel")]
		public IQueryable<DEPRECATED_IfStandardArtikelReturnModel> DEPRECATED_IfStandardArtikel(int? kArtikel, int? kShop)
		{
			return new List<DEPRECATED_IfStandardArtikelReturnModel>().AsQueryable();
		}

		[DbFunction("JtlWawiDbContext", "ifStandardPreise")]
		public IQueryable<DEPRECATED_IfStandardPreiseReturnModel> DEPRECATED_IfStandardPreise(int? kArtikel)
		{
			return new List<DEPRECATED_IfStandardPreiseReturnModel>().AsQueryable();
		}

		/// <summary>
		/// The function name contains the non-ASCII character Ä, and the string is passed exactly
		/// as written. The C# method name keeps the same character after its EbayGalleries_ prefix.
		/// </summary>
		[DbFunction("JtlWawiDbContext", "ÄhnlicheArtikel")]
		public IQueryable<EbayGalleries_ÄhnlicheArtikelReturnModel> EbayGalleries_ÄhnlicheArtikel(int? kEbayItem)
		{
			return new List<EbayGalleries_ÄhnlicheArtikelReturnModel>().AsQueryable();
		}

		/// <summary>
		/// This method and the other five EbayGalleries_ methods take a single nullable kEbayItem
		/// and map to names without that prefix. Each one returns its own empty model sequence,
		/// whatever item key is passed.
		/// </summary>
		[DbFunction("JtlWawiDbContext", "Bestseller")]
		public IQueryable<EbayGalleries_BestsellerReturnModel> EbayGalleries_Bestseller(int? kEbayItem)
		{
			return new List<EbayGalleries_BestsellerReturnModel>().AsQueryable();
		}

		[DbFunction("JtlWawiDbContext", "GleicheKategorie")]
		public IQueryable<EbayGalleries_GleicheKategorieReturnModel> EbayGalleries_GleicheKategorie(int? kEbayItem)
		{
			return new List<EbayGalleries_GleicheKategorieReturnModel>().AsQueryable();
		}

		[DbFunction("JtlWawiDbContext", "GleicherHersteller")]
		public IQueryable<EbayGalleries_GleicherHerstellerReturnModel> EbayGalleries_GleicherHersteller(int? kEbayItem)
		{
			return new List<EbayGalleries_GleicherHerstellerReturnModel>().AsQueryable();
		}

		[DbFunction("JtlWawiDbContext", "KundenKauftenAuch")]
		public IQueryable<EbayGalleries_KundenKauftenAuchReturnModel> EbayGalleries_KundenKauftenAuch(int? kEbayItem)
		{
			return new List<EbayGalleries_KundenKauftenAuchReturnModel>().AsQueryable();
		}

		[DbFunction("JtlWawiDbContext", "XSeller")]
		public IQueryable<EbayGalleries_XSellerReturnModel> EbayGalleries_XSeller(int? kEbayItem)
		{
			return new List<EbayGalleries_XSellerReturnModel>().AsQueryable();
		}

		/// <summary>
		/// The von/bis range is not checked. A von later than bis, or both null, gives an empty
		/// result rather than an error, and nBestandserfassungModus has no effect.
		/// </summary>
		[DbFunction("JtlWawiDbContext", "ifAbrechnungLagerkosten")]
		public IQueryable<FulfillmentNetwork_IfAbrechnungLagerkostenReturnModel> FulfillmentNetwork_IfAbrechnungLagerkosten(int? kLieferant, int? kWarenlager, DateTime? von, DateTime? bis, byte? nBestandserfassungModus)
		{
			return new List<FulfillmentNetwork_IfAbrechnungLagerkostenReturnModel>().AsQueryable();
		}

		[DbFunction("JtlWawiDbContext", "ifAbrechnungLagerkostenAbrechnungsEnde")]
		public IQueryable<FulfillmentNetwork_IfAbrechnungLagerkostenAbrechnungsEndeReturnModel> FulfillmentNetwork_IfAbrechnungLagerkostenAbrechnungsEnde(int? kLieferant, int? kWarenlager, DateTime? von, DateTime? bis)
		{
			return new List<FulfillmentNetwork_IfAbrechnungLagerkostenAbrechnungsEndeReturnModel>().AsQueryable();
		}

		[DbFunction("JtlWawiDbContext", "ifAbrechnungLagerkostenProTag")]
		public IQueryable<FulfillmentNetwork_IfAbrechnungLagerkostenProTagReturnModel> FulfillmentNetwork_IfAbrechnungLagerkostenProTag(int? kLieferant, int? kWarenlager, DateTime? von, DateTime? bis)
		{
			return new List<FulfillmentNetwork_IfAbrechnungLagerkostenProTagReturnModel>().AsQueryable();
		}

		[DbFunction("JtlWawiDbContext", "ifAbrechnungLagerkostenProTagMax")]
		public IQueryable<FulfillmentNetwork_IfAbrechnungLagerkostenProTagMaxReturnModel> FulfillmentNetwork_IfAbrechnungLagerkostenProTagMax(int? kLieferant, int? kWarenlager, DateTime? von, DateTime? bis)
		{
			return new List<FulfillmentNetwork_IfAbrechnungLagerkostenProTagMaxReturnModel>().AsQueryable();
		}

		[DbFunction("JtlWawiDbContext", "ifAbrechunngLagerkostenPauschal")]
		public IQueryable<FulfillmentNetwork_IfAbrechunngLagerkostenPauschalReturnModel> FulfillmentNetwork_IfAbrechunngLagerkostenPauschal(int? kLieferant, int? kWarenlager, DateTime? von, DateTime? bis)
		{
			return new List<FulfillmentNetwork_IfAbrechunngLagerkostenPauschalReturnModel>().AsQueryable();
		}

		/// <summary>
		/// month and year are not validated, so month 13 or a null year returns empty rather than
		/// throwing.
		/// </summary>
		[DbFunction("JtlWawiDbContext", "ifAlleTagImMonat")]
		public IQueryable<FulfillmentNetwork_IfAlleTagImMonatReturnModel> FulfillmentNetwork_IfAlleTagImMonat(int? month, int? year)
		{
			return new List<FulfillmentNetwork_IfAlleTagImMonatReturnModel>().AsQueryable();
		}

		/// <summary>
		/// kLieferant, kWarenlager and von are not used. This call and IfGetBestandAll below return
		/// identically empty sequences of different model types.
		/// </summary>
		[DbFunction("JtlWawiDbContext", "ifGetBestand")]
		public IQueryable<FulfillmentNetwork_IfGetBestandReturnModel> FulfillmentNetwork_IfGetBestand(int? kLieferant, int? kWarenlager, DateTime? von)
		{
			return new List<FulfillmentNetwork_IfGetBestandReturnModel>().AsQueryable();
		}

		[DbFunction("JtlWawiDbContext", "ifGetBestandAll")]
		public IQueryable<FulfillmentNetwork_IfGetBestandAllReturnModel> FulfillmentNetwork_IfGetBestandAll(int? kLieferant, int? kWarenlager, DateTime? von)
		{
			return new List<FulfillmentNetwork_IfGetBestandAllReturnModel>().AsQueryable();
		}

		/// <summary>
		/// Neither the preview flag nor cSessionId is read, so no session produces any rows.
		/// </summary>
		[DbFunction("JtlWawiDbContext", "ifPreisProLagerplatz")]
		public IQueryable<FulfillmentNetwork_IfPreisProLagerplatzReturnModel> FulfillmentNetwork_IfPreisProLagerplatz(byte? preview, string cSessionId)
		{
			return new List<FulfillmentNetwork_IfPreisProLagerplatzReturnModel>().AsQueryable();
		}

		[DbFunction("JtlWawiDbContext", "ifUploadProduct")]
		public IQueryable<FulfillmentNetwork_IfUploadProductReturnModel> FulfillmentNetwork_IfUploadProduct(int? kArtikel)
		{
			return new List<FulfillmentNetwork_IfUploadProductReturnModel>().AsQueryable();
		}

		[DbFunction("JtlWawiDbContext", "ifUploadProductStueck")]
		public IQueryable<FulfillmentNetwork_IfUploadProductStueckReturnModel> FulfillmentNetwork_IfUploadProductStueck(int? kStueckliste)
		{
			return new List<FulfillmentNetwork_IfUploadProductStueckReturnModel>().AsQueryable();
		}

		/// <summary>
		/// No rows come back for any kWarenlager, including null.
		/// </summary>
		[DbFunction("JtlWawiDbContext", "ifGetLagerplaetze")]
		public IQueryable<Lagerbewertung_IfGetLagerplaetzeReturnModel> Lagerbewertung_IfGetLagerplaetze(int? kWarenlager)
		{
			return new List<Lagerbewertung_IfGetLagerplaetzeReturnModel>().AsQueryable();
		}

		[DbFunction("JtlWawiDbContext", "ifGetConfigurationItemPrice")]
		public IQueryable<Pos_IfGetConfigurationItemPriceReturnModel> Pos_IfGetConfigurationItemPrice(int? kShop)
		{
			return new List<Pos_IfGetConfigurationItemPriceReturnModel>().AsQueryable();
		}

		/// <summary>
		/// None of the ten parameters is read. Whatever dLastModified timestamps and shop keys are
		/// passed, the result is empty, so a caller comparing against earlier timestamps sees no
		/// modified entries.
		/// </summary>
		[DbFunction("JtlWawiDbContext", "ifGetInitResponseData")]
		public IQueryable<Pos_IfGetInitResponseDataReturnModel> Pos_IfGetInitResponseData(long? dLastModifiedProduct, long? dLastModifiedCategory, long? dLastModifiedCustomer, long? dLastModifiedCustomerGroup, long? dLastModifiedCompositeProduct, long? dLastModifiedConfigurationGroup, long? dLastModifiedConfigurationItem, long? dLastModifiedDeletedEntities, int? kShop, int? kShopSubShop)
		{
			return new List<Pos_IfGetInitResponseDataReturnModel>().AsQueryable();
		}
	}
}
