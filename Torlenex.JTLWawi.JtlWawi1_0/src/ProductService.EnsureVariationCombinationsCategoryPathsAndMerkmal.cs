/*
 * Finds or creates variation data in the database through the service's Entity Framework context:
 * property-value combinations, category paths and characteristics. EnsureEigenschaftWertKombis
 * ensures each property and value, then looks in FeatureCombis for a combination id that every
 * pair shares, and writes new rows only when none matches. Both category-path methods check
 * disposal and delegate to one overload, differing only in the language flag. EnsureMerkmal looks
 * a characteristic up by name under characteristic_lock and creates it with its language rows when
 * it is missing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity.Core;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Linq;
using System.Linq.Expressions;
using Common.Logging;
using DelegateDecompiler;
using Torlenex.JTLWawi.BaseServices;
using Torlenex.JTLWawi.Exceptions;
using Torlenex.JTLWawi.Extensions;
using Torlenex.JTLWawi.Features;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using Torlenex.JTLWawi.JtlWawi1_0.Storage;
using Torlenex.JTLWawi.Modell;

namespace Torlenex.JTLWawi.JtlWawi1_0
{
	partial class ProductService : EfBaseProductService<JtlWawiDbContext, ProductService>,
		IProductService,
		IKategorieBilderServiceFeature,
		IUnlimitedBulkPrices,
		IChangeListenerFeature,
		IProductServiceV1,
		IProductServiceAsync,
		IProductQueryableService,
		ISupplierProductServiceAsync
	{
		public override int EnsureEigenschaftWertKombis( int artikelId, bool useSystemLanguage, params KeyValuePair<string, string>[] eigenschaftenPair )
		{
			// werfe eine Eigenschaft Exception wenn es Eigenschaften Duplicates gibt, da jede Eigenschaft Kombination als 'Eindeutig' angesehen wird.
			// es geht besonders um Varkombi Eigenschaften welche auch als Eigenschaften mit dem flag "fuer Varkombi genutzt" im Artikel vorkommen!
			var duplicateEigenschaftenErrorList = eigenschaftenPair.GroupBy( t => t.Key ).Select( grp => grp ).Where( k => k.Count() > 1 ).Select( k => k.Key ).ToArray();
			// The check runs before any Ensure call, so rejected input creates no properties or
			// values.
			if ( duplicateEigenschaftenErrorList.Any() )
			{
				throw new DuplicateEigenschaftException( duplicateEigenschaftenErrorList.ToArray() );
			}

			// Maps each property id to its value id.
			IDictionary<int, int> eigenschaftWertIds = new Dictionary<int, int>();
			foreach ( var pair in eigenschaftenPair )
			{
				var eigenschaftId = EnsureEigenschaft( artikelId, pair.Key, useSystemLanguage );
				var eigenschaftWertId = EnsureEigenschaftWert( eigenschaftId, pair.Value, useSystemLanguage );
				eigenschaftWertIds.Add( eigenschaftId, eigenschaftWertId );
			}
			var list = new List<int[]>();
			foreach ( var pair in eigenschaftWertIds )
			{
				// This gives one ordered array of combination ids for each property-value pair.
				list.Add( Context.FeatureCombis.Where( t => t.EigenschaftID == pair.Key ).Where( t => t.EigenschaftWertID == pair.Value ).OrderBy( t => t.EigenschaftKombiID ).Select( t => t.EigenschaftKombiID ).ToArray() );
			}
			// Counts how many of the pair arrays each combination id appears in.
			var dict = new Dictionary<int, int>();
			foreach ( var x in list )
			{
				foreach ( var id in x )
				{
					if ( dict.ContainsKey( id ) )
					{
						dict[ id ]++;
					}
					else
					{
						dict.Add( id, 1 );
					}
				}
			}
			// With A=red giving [5,9] and B=L giving [9,12], the counts are 5→1, 9→2 and 12→1, so
			// 9 is the only id with count 2 and is returned. SingleOrDefault throws if more than
			// one id reaches the full count. With no pairs, no id qualifies.
			var eigenschaftWertKombi = dict.Where( t => t.Value == eigenschaftenPair.Length ).Select( t => t.Key ).SingleOrDefault();
			// 0 stands for "no matching combination".
			if ( eigenschaftWertKombi != default(int) )
			{
				return eigenschaftWertKombi;
			}
			// A new combination id is drawn from the key counter. Every FeatureCombi row added
			// below carries it, one row per pair.
			eigenschaftWertKombi = GetAndUpdatePK( "tEigenschaftWert" );
			Context.FeatureCombis.AddRange( eigenschaftWertIds.Select( pair => new FeatureCombi { EigenschaftKombiID = eigenschaftWertKombi, EigenschaftID = pair.Key, EigenschaftWertID = pair.Value } ) );
			ExceptionService.ProcessWithRetry( () => Context.SaveChanges() );
			return eigenschaftWertKombi;
		}

		public override int EnsureKategoriePath( string[] path, int parentCategoryId, out bool created )
		{
			CheckDisposed();

			// false selects the non-system language handling of the overload.
			return EnsureKategoriePath(path, parentCategoryId, false, out created);
		}

		public override int EnsureKategoriePathSystem( string[] path, int parentCategoryId, out bool created )
		{
			CheckDisposed();

			// true selects the system language handling.
			return EnsureKategoriePath( path, parentCategoryId, true, out created );
		}

		public override IMerkmal EnsureMerkmal( string name, bool systemLanguage )
		{
			CheckDisposed();

			Characteristic merkmal;
			//only created one characteristic at the same time. Otherwise an characteristic could be created twice.
			lock ( characteristic_lock )
			{
				var langId = GetSystemLanguageUsedId();
				var defaultLangId = GetDefaultSpracheUsedId();

				IQueryable<Characteristic> merkmaleQuery;
				if ( !systemLanguage )
				{
					// The join key includes defaultLangId, so only default-language names are
					// compared.
					merkmaleQuery = Context.Characteristics.Decompile()
						.Join(Context.CharacteristicLanguages.Decompile(),
							t => new { t.MerkmalId, SprachId = defaultLangId },
							ts => new { ts.MerkmalId, ts.SprachId },
							( t, ts ) => new { t, ts })
						.Where(t => t.ts.Name == name)
						.Select(e => e.t);
				}
				else
				{
					// Names are matched only in the system language.
					merkmaleQuery = Context.Characteristics.Decompile()
					.Join(Context.CharacteristicLanguages.Decompile(),
						t => t.MerkmalId,
						tSprache => tSprache.MerkmalId,
						(t, tSprache) => new { t, tSprache })
					.Where( t => t.tSprache.SprachId == langId )
					.Where( t => t.tSprache.Name == name )
					.Select(t => t.t);
				}

				// If several characteristics share the name, the first one returned is used.
				merkmal = merkmaleQuery.FirstOrDefault();
				
				if ( merkmal != null )
				{
					return merkmal;
				}

				merkmal = new Characteristic { Global = true, Sort = 0, cTyp = "SELECTBOX" };
				Context.Characteristics.Add( merkmal );
				// The characteristic is saved first, so that its MerkmalId can be used for the
				// language rows.
				ExceptionService.ProcessWithRetry( () => Context.SaveChanges() );
				if ( systemLanguage )
				{
					Context.CharacteristicLanguages.Add( new CharacteristicLanguage { MerkmalId = merkmal.MerkmalId, SprachId = langId, Name = name } );
				}
				// The default-language row is always added. A system-language row is added as well
				// when systemLanguage is true.
				Context.CharacteristicLanguages.Add( new CharacteristicLanguage { MerkmalId = merkmal.MerkmalId, SprachId = defaultLangId, Name = name } );
				ExceptionService.ProcessWithRetry( () => Context.SaveChanges() );
			}
			return merkmal;
		}
	}
}
