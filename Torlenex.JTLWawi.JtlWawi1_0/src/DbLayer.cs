using System;
using System.Collections.Generic;
using System.Data.Entity.Migrations;
using System.Data.SqlClient;
using System.Diagnostics.Contracts;
using System.Linq;
using System.Reflection;
using Catel.IoC;
using Common.Logging;
using SharedJtlWawiDb1_0.Ef;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using Torlenex.JTLWawi.JtlWawi1_0.Storage;
using Torlenex.Utils;
using Torlenex.Utils.PluginSystem;
using Torlenex.Utils.Versioning;
using ArgumentException = System.ArgumentException;
using ArgumentNullException = System.ArgumentNullException;
using Exception = System.Exception;

namespace Torlenex.JTLWawi.JtlWawi1_0
{
	class EfBaseService
	{
		public EfBaseService()
		{
		}
	}

	[System.ComponentModel.Composition.Export(typeof(Torlenex.JTLWawi.IDbLayer))]
	class DbLayer : BaseDbLayer
	{
		private static readonly ILog logger = LogManager.GetLogger(typeof(DbLayer));

		/// <summary>
		/// The soft range matches the hard range, so no wider compatibility range is declared for
		/// this layer.
		/// </summary>
		public override VersionRange SoftWawiVersionRange => HardWawiVersionRange;

		/// <summary>
		/// Closed lower bound, open upper bound.
		/// </summary>
		public override VersionRange HardWawiVersionRange { get; } = VersionRange.Parse("[1.8.7.4, 1.8.09.99)");

		public override XSemVersion Version { get; } = AssemblyHelper.AssemblyVersionInformation(typeof(DbLayer).Assembly)?.NuGetVersion
												   ?? (XSemVersion)AssemblyHelper.AssemblyInformationalVersion(typeof(DbLayer).Assembly, false);

		public DbLayer()
		{ }

		/// <summary>
		/// A new array is built on every access; order is the yield order below.
		/// </summary>
		public override Type[] Services { get { return InternServices().ToArray(); } }

		private IEnumerable<Type> InternServices()
		{
			yield return typeof(MainService);
			yield return typeof(ProductService);
			yield return typeof(OrderService);
			yield return typeof(CustomerService);
			yield return typeof(WarehouseManagementService);
			yield return typeof(SupplierService);
			yield return typeof(TaxService);
			yield return typeof(WorkflowService);
			yield return typeof(ShipmentService);
			yield return typeof(AttributeService);
			yield return typeof(SharedJtlWawiDb1_0.CategoryService);
			yield return typeof(VariationService);
			yield return typeof(SharedJtlWawiDb1_0.ChararisticService);
			yield return typeof(CurrencyManagementService);
			yield return typeof(ProductAssetsService);

			// Services from each later version step are collected after the base list; steps
			// without new services stay empty.
			var typeList = new List<Type>();

			//Ordner erstellen, mit Ab Version folgt Cs
			//dann 2.0 ... die cs aufnehmen
			InternServices_1_1(typeList);
			InternServices_1_2(typeList);
			InternServices_1_3(typeList);
			InternServices_1_4(typeList);
			InternServices_1_5(typeList);
			InternServices_1_6(typeList);
			InternServices_1_7(typeList);
			InternServices_1_8(typeList);

			foreach (var t in typeList)
				yield return t;
		}

		private void InternServices_1_1(IList<Type> typeList)
		{
			typeList.Add(typeof(RetourenService));
		}

		private void InternServices_1_2(IList<Type> typeList)
		{
		}
		private void InternServices_1_3(IList<Type> typeList)
		{
		}
		private void InternServices_1_4(IList<Type> typeList)
		{
		}
		private void InternServices_1_5(IList<Type> typeList)
		{
			//zb 1.5 ist eq 1.4 da keine unterschiede im code, aber eine andere db im sql
		}
		private void InternServices_1_6(IList<Type> typeList)
		{
			//zb 1.5 ist eq 1.4 da keine unterschiede im code, aber eine andere db im sql
		}
		private void InternServices_1_7(IList<Type> typeList)
		{
			//zb 1.5 ist eq 1.4 da keine unterschiede im code, aber eine andere db im sql
		}
		private void InternServices_1_8(IList<Type> typeList)
		{
			//zb 1.5 ist eq 1.4 da keine unterschiede im code, aber eine andere db im sql
		}

		public override void Initialize(string connectionString)
		{
			try
			{
				#region Code moved from EntityFramework
				var m = new SharedJtlWawiDb1_0.DbModule();
				m.Initialize(this.GetServiceLocator());


				#endregion

				var builder = new SqlConnectionStringBuilder(connectionString) { PersistSecurityInfo = true };

				using (var ctx = new JtlDbContext(builder.ConnectionString))
				{
					// false: initialization runs only if it has not already run for this context
					// type.
					ctx.Database.Initialize(false);

					var hardVersion = HardWawiVersionRange.ToString();
					// The tag pairs the database version range with this assembly's version, so a
					// new build of the layer reinstalls the wrappers even for the same database.
					var wrapperVersion = ((SemVersion)Version).ToString("V-R", new VersionFormatter());

					//prüfen ob die wrapper für einen Datenbank hintergrund angelegt wurden
					var any = ctx.VersionTags.Any(x => x.Version == hardVersion && x.WrapperVersion == wrapperVersion);
					// Wrappers already exist for this pair, so nothing is rerun.
					if (any)
						return;

					ReCreateWrappers(ctx);

					//jetzt die db nochmal abfragen um den neuen eintrag einzufügen
					ctx.VersionTags.Add(new VersionTag
					{
						Updated = DateTime.Now,
						Version = hardVersion,
						WrapperVersion = wrapperVersion,
					});
					ctx.SaveChanges();
				}
			}
			catch (Exception ex)
			{
				// A failure is logged and passed on, so the caller does not count the database as
				// set up and tries again.
				logger.ErrorFormat("Unbekannter Fehler beim Ausführen der Initialisierungs Scripte", ex);
				throw;
			}
		}

		private static void ReCreateWrappers(JtlDbContext ctx)
		{
			// Wrapper SQL comes first, since the language entities below may depend on objects it
			// creates.
			ctx.ProcessSqlStatements(Properties.Resources.SqlWrapper);

			// A second context on the same connection string seeds the system language.
			using (var tempCtx = new JtlWawiDbContext(ctx.Database.Connection.ConnectionString))
			{
				var sys = new Sprachen
				{
					SpracheId = 9999,
					NameDeu = "System",
					NameEng = "System",
					Iso ="zzz",
					Kultur= null,
				Iso2="zz"
				};

				var efSys = new EfLanguage()
				{
					Iso="zzz",
					NameDeutsch ="System",
					NameEnglisch = "System",
					Kultur = null,
					Iso2= "zz"
				};

				// Matched by Iso, so a rerun updates the "zzz" row instead of adding a duplicate.
				tempCtx.Sprachens.AddOrUpdate(x => x.Iso, sys);
				tempCtx.EfLanguages.AddOrUpdate(x => x.Iso, efSys);

				tempCtx.SaveChanges();
			}
		}
	}
}
