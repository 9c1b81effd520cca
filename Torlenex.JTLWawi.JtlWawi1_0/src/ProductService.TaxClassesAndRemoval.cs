/*
 * Resolves tax classes by rate, finds a parent product from a variant's EAN, maps category names
 * in the default language, and deletes category links, special prices and manufacturers through
 * the shared database context. Most methods call CheckDisposed before touching the context.
 * Overloads that take interface objects check the argument for null and pass its id to the
 * id-based version. Category-link removals only stage deletions on the context, while
 * special-price and manufacturer removals also save through the exception service's retry helper.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using DelegateDecompiler;
using Catel;
using Torlenex.JTLWawi.BaseServices;
using Torlenex.JTLWawi.Features;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using Torlenex.JTLWawi.JtlWawi1_0.Storage;
using Torlenex.JTLWawi.Modell;
namespace Torlenex.JTLWawi.JtlWawi1_0
{
	internal partial class ProductService : EfBaseProductService<JtlWawiDbContext, ProductService>, IProductServiceAsync, IProductServiceV1, IProductService, IBaseService, ISupportFeatures<IBaseService>, IDisposable, IKategorieBilderServiceFeature, IUnlimitedBulkPrices, IChangeListenerFeature, IProductQueryableService, ISupplierProductServiceAsync
	{
		/// <summary>
		/// Joins rates to tax classes and groups them by class id. A class is returned only when
		/// exactly one class carries the given rate, so a rate shared by two classes yields null
		/// rather than an arbitrary pick. For example, rate 19 linked only to class 1 returns class
		/// 1.
		/// </summary>
		public override ISteuerklasse GetSteuerklasse(decimal satz)
		{
			base.CheckDisposed();
			IQueryable<RateOfTax> rateOfTaxes = base.Context.RateOfTaxes;
			IQueryable<TaxClass> taxClasses = base.Context.TaxClasses;
			var groups = from t in rateOfTaxes
						 join k in taxClasses on t.SteuerklasseId equals (int?)k.SteuerklasseId
						 where t.Satz == satz
						 group k by k.SteuerklasseId
							into grp
						 select grp;
			if (groups.Count<IGrouping<int, TaxClass>>() != 1)
			{
				return null;
			}
			// Fetching the group is a second query after Count, so a null result is still handled.
			IGrouping<int, TaxClass> grouping = groups.SingleOrDefault<IGrouping<int, TaxClass>>();
			if (grouping == null)
			{
				return null;
			}
			return grouping.FirstOrDefault<TaxClass>();
		}

		public override int GetSteuerklasseId(string steuerklasse = null)
		{
			base.CheckDisposed();
			// Falls back to id 1 when the name-based lookup finds no class, including when the
			// name is null.
			return this.GetSteuerklasse(steuerklasse)?.SteuerklasseId ?? 1;
		}

		public override int GetSteuerklasseId(decimal satz)
		{
			base.CheckDisposed();
			// An unknown or shared rate falls through to the name lookup with null, which yields 1
			// if that also finds nothing.
			return this.GetSteuerklasse(satz)?.SteuerklasseId ?? this.GetSteuerklasseId(null);
		}

		public override IArtikel GetVaterArtikelByEAN(string ean)
		{
			base.CheckDisposed();
			// Both sides of the join read the same product table: one side as parents, the other
			// as variants whose VaterArtikelId points at a parent.
			IQueryable<Product> fathers = base.Context.Products.Decompile<Product>();
			IQueryable<Product> variants = base.Context.Products.Decompile<Product>();
			var fathersOfMatches = from vaterArtikel in fathers
					join artikel in variants on (int?)vaterArtikel.ArtikelId equals artikel.VaterArtikelId
					where artikel.EAN == ean || "0" + ean == artikel.EAN
					select vaterArtikel;
			// Returns null when no variant matches. If variants of several parents match, the
			// query sets no ordering for which parent comes first.
			return fathersOfMatches.FirstOrDefault<Product>();
		}

		public override int MapKategorie(string name)
		{
			base.CheckDisposed();
			// Only category names in the default language are compared.
			int langId = base.GetDefaultSpracheUsedId();
			IQueryable<Category> categories = base.Context.Categories;
			IQueryable<CategoryLanguage> categoryLanguages = base.Context.CategoryLanguages;
			return (from kategorie in categories
					join katSprache in categoryLanguages on kategorie.KategorieId equals katSprache.KategorieId
					where katSprache.Name == name && katSprache.SprachId == langId
					select kategorie.KategorieId).FirstOrDefault<int>();
		}

		public override void MarkArtikelDirtyForActiveShops(IArtikel artikel, bool quickSync = false)
		{
			Argument.IsNotNull(() => artikel);
			this.MarkArtikelDirtyForActiveShops(artikel.ArtikelId, quickSync);
		}

		public override void MarkArtikelDirtyForActiveShops(int articleId, bool quickSync = false)
		{
		}

		public override bool NoImageUpdate(int articleId)
		{
			base.CheckDisposed();
			// Three function attributes are checked in order, and the first non-null value wins.
			string noImageValue = this.GetFunktionsAttribute(articleId, "noimage") ?? (this.GetFunktionsAttribute(articleId, "v.noimage") ?? this.GetFunktionsAttribute(articleId, "v.noimageupdate"));
			// A missing attribute or the value "0" allows image updates. Any other value blocks
			// them.
			return noImageValue != null && noImageValue != "0";
		}

		public override bool NoImageUpdate(IArtikel article)
		{
			base.CheckDisposed();
			Argument.IsNotNull(() => article);
			return this.NoImageUpdate(article.ArtikelId);
		}

		public override IEnumerable<IKategorie> QueryCategories(Expression<Func<IKategorie, bool>> predicate)
		{
			IQueryable<IKategorie> decompile = base.Context.Categories.Decompile<Category>();
			return decompile.Where(predicate);
		}

		public override bool RemoveArticleFromKategorie(IArtikel artikel, int kategorieId)
		{
			Argument.IsNotNull(() => artikel);
			return this.RemoveArticleFromKategorie(artikel.ArtikelId, kategorieId);
		}

		public override bool RemoveArticleFromKategorie(int articleId, int kategorieId)
		{
			IQueryable<CategoryProduct> categoryProducts = from x in base.Context.CategoryProducts
														   where x.ArtikelId == articleId && x.KategorieId == kategorieId
														   select x;
			// Returns false without staging anything when no link exists. Deletions are only
			// staged here and are not saved.
			if (!categoryProducts.Any<CategoryProduct>())
			{
				return false;
			}
			base.Context.CategoryProducts.RemoveRange(categoryProducts);
			return true;
		}

		public override bool RemoveArticleFromKategorie(IArtikel artikel, IKategorie kategorie)
		{
			Argument.IsNotNull(() => artikel);
			Argument.IsNotNull(() => kategorie);
			return this.RemoveArticleFromKategorie(artikel.ArtikelId, kategorie.KategorieId);
		}

		public override bool RemoveArticleKategorien(IArtikel item)
		{
			Argument.IsNotNull(() => item);
			return this.RemoveArticleKategorien(item.ArtikelId);
		}

		public override bool RemoveArticleKategorien(int articleId)
		{
			IQueryable<CategoryProduct> categoryProducts = from t in base.Context.CategoryProducts
														   where t.ArtikelId == articleId
														   select t;
			// Any is evaluated before RemoveRange, so the result reports whether links existed.
			// Removing an empty set changes nothing.
			bool result = categoryProducts.Any<CategoryProduct>();
			base.Context.CategoryProducts.RemoveRange(categoryProducts);
			return result;
		}

		public override void RemoveArtikelSonderpreis(IArtikel artikel)
		{
			base.CheckDisposed();
			Argument.IsNotNull(() => artikel);
			IQueryable<ArticleSpecialPrice> articleSpecialPrices = from t in base.Context.ArticleSpecialPrices
																   where t.ArtikelId == artikel.ArtikelId
																   select t;
			IQueryable<SpecialPrice> source = from t in base.Context.SpecialPrices
											  join s in articleSpecialPrices on t.ArtikelSonderpreisId equals s.ArtikelSonderpreisId
											  select t;
			base.Context.SpecialPrices.RemoveRange(source);
			base.Context.ArticleSpecialPrices.RemoveRange(articleSpecialPrices);
			this.ExceptionService.ProcessWithRetry<int>(() => base.Context.SaveChanges());
		}

		public override void RemoveHersteller(IHersteller hersteller)
		{
			base.CheckDisposed();
			Argument.IsNotNull(() => hersteller);
			this.RemoveHersteller(hersteller.HerstellerId);
		}

		public override void RemoveHersteller(int id)
		{
			base.CheckDisposed();
			// Deletes every manufacturer row with that id and saves immediately.
			IQueryable<Manufactor> manufactors = base.Context.Manufactors.Where(t => t.HerstellerId == id);
			base.Context.Manufactors.RemoveRange(manufactors);
			this.ExceptionService.ProcessWithRetry(() => base.Context.SaveChanges());
		}

		public override void RemoveKategorie(IKategorie item)
		{
			// Deletion is handled by the id overload.
			this.RemoveKategorie(item.KategorieId);
		}
	}
}
