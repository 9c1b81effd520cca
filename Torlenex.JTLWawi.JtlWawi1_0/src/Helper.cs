/*
 * Extension helpers for an Entity Framework 6 data layer: padding GTIN strings, filling primary
 * keys and nullable foreign keys through attributes, upserting and removing rows by predicate, and
 * recognising SQL errors by number. The context helpers read EF internals by reflection.
 * GetObjectContext finds a proxy entity's ObjectContext. GetDbContext turns that into its
 * DbContext. ExecuteService uses this to build a disposable service on the same context as the
 * entity it is given.
 */
using Catel;
using Catel.IoC;
using Catel.Services;
using Common.Logging;
using System;
using System.Data;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Infrastructure.Interception;
using System.Data.SqlClient;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using Torlenex.JTLWawi.BaseServices;
using Torlenex.JTLWawi.Extensions;
using Torlenex.JTLWawi.JtlWawi1_0.Storage;
using Torlenex.Utils;

namespace Torlenex.JTLWawi.JtlWawi1_0
{
	internal static class Helper
	{
		static readonly ILog logger = LogManager.GetLogger(typeof(Helper));

		public static string GetStringRes(string resourceName)
		{
			// Resolves the language service again on every call, through the resolver registered
			// for this class's type.
			return DependencyResolverManager.Default.GetDependencyResolverForType(typeof(Helper)).Resolve<ILanguageService>().GetString(resourceName);
		}


		/// <summary>
		/// Produziert für Alt-Schnittstellen eine 13-Stellige GTIN
		/// </summary>
		public static string GtinTransform(this string gtin)
		{
			Argument.IsNotNullOrWhitespace(() => gtin);
			// Short codes are padded with leading zeros to 8 characters, longer ones to 13; for
			// example "12345" becomes "00012345" and "123456789" becomes "0000123456789".
			if (gtin.Length <= 8)
			{
				int fillupLen = 8 - gtin.Length;
				return (StringExtension.Repeat("0", fillupLen) + gtin).Trim();
			}

			if (gtin.Length <= 13)
			{
				int fillupLen = 13 - gtin.Length;
				return (StringExtension.Repeat("0", fillupLen) + gtin).Trim();
			}

			throw new NotSupportedException("Die GTIN darf nicht länger als 13 Zeichen sein.");
		}

		public static void GenerateId(this Torlenex.JTLWawi.Modell.IEntity entity, IJtlWawiDbContext context)
		{
			// Only the first int property carrying the key attribute is handled, because every
			// branch below returns.
			foreach (PropertyInfo p in entity.GetType().GetNonIndexerProperties())
			{
				var arrt = Utilities.GetCustomAttribute<JtlPkGeneratedAttribute>(p);
				if (arrt == null || p.PropertyType != typeof(int))
					continue;
				// An unnamed attribute takes its next key from the entity's type; a named
				// attribute uses its name as the key. A key that is already non-zero is kept.
				if (string.IsNullOrEmpty(arrt.Name) && (int)p.GetValue(entity) == 0)
				{
					p.SetValue(entity, context.GetAndUpdatePk(entity.GetType()));
					return;
				}
				else if ((int)p.GetValue(entity) != 0)
					return;
				p.SetValue(entity, context.GetAndUpdatePk(arrt.Name));
				return;
			}
		}

		public static void CheckNotNullZeroFk(this object entity)
		{
			foreach (PropertyInfo p in entity.GetType().GetNonIndexerProperties())
			{
				var arrt = Utilities.GetCustomAttribute<JtlFkSwitchNullableToZeroAttribute>(p);
				if (arrt == null || p.PropertyType != typeof(int?))
					continue;

				// Null and zero both end up as 0, so the property is never left null.
				if ((((int?)p.GetValue(entity)) ?? 0) == 0)
				{
					p.SetValue(entity, 0);
				}
			}
		}

		public static void Update<TEntity>(this IDbSet<TEntity> set, Expression<Func<TEntity, bool>> expression, TEntity entity) where TEntity : class
		{
			// SingleOrDefault throws when more than one row matches, so the predicate must
			// identify at most one row.
			var old = set.SingleOrDefault(expression);
			if (old == default)
			{
				set.Add(entity);
			}
			else if (entity != old)
			{
				var theDbContext = set.GetContext();
				var theEntityDbContext = entity.GetDbContext<JtlWawiDbContext>();
				try
				{
					// An entity tracked by another context is detached there first, so the set's
					// context can start tracking it.
					if (theDbContext != theEntityDbContext && theEntityDbContext != null)
					{
						theEntityDbContext.Entry(entity).State = EntityState.Detached;
					}
				}
				catch (ObjectDisposedException)
				{
					//könnte bei wrapper objekten passieren, die schon aus dem dbcontext gelöst wurden
				}
				catch (InvalidOperationException)
				{
					//könnte bei wrapper objekten passieren, die schon aus dem dbcontext gelöst wurden
				}
				// The loaded row is detached before the new object is marked Modified, so the
				// context never tracks two objects with the same key.
				theDbContext.Entry(old).State = EntityState.Detached;
				theDbContext.Entry(entity).State = EntityState.Modified;
			}
		}

		/// <summary>
		/// The first row that matches; null when none does.
		/// </summary>
		public static TEntity First<TEntity>(IQueryable<TEntity> set, Expression<Func<TEntity, bool>> expression) where TEntity : class
		{
			return set.FirstOrDefault(expression);
		}

		/// <summary>
		/// Marks every row that matches for removal; nothing is deleted before the next save.
		/// </summary>
		public static void Remove<TEntity>(this IDbSet<TEntity> set, Expression<Func<TEntity, bool>> expression) where TEntity : class
		{
			// ToList loads the matches first, so the set is not changed while the query is still
			// being enumerated.
			foreach (var entity in set.Where(expression).ToList())
			{
				set.Remove(entity);
			}
		}

		public static async Task UpdateAsync<TEntity>(this IDbSet<TEntity> set,
		Expression<Func<TEntity, bool>> expression,
		TEntity entity,
		CancellationToken cancellationToken = default(CancellationToken)) where TEntity : class
		{
			// Async twin of Update with the same steps; the token only reaches the lookup query.
			var old = await set.SingleOrDefaultAsync(expression, cancellationToken);
			if (old == default)
			{
				set.Add(entity);
			}
			else if (entity != old)
			{
				var theDbContext = set.GetContext();
				var theEntityDbContext = entity.GetDbContext<JtlWawiDbContext>();
				try
				{
					if (theDbContext != theEntityDbContext && theEntityDbContext != null)
					{
						theEntityDbContext.Entry(entity).State = EntityState.Detached;
					}
				}
				catch (ObjectDisposedException)
				{
					//könnte bei wrapper objekten passieren, die schon aus dem dbcontext gelöst wurden
				}
				catch (InvalidOperationException)
				{
					//könnte bei wrapper objekten passieren, die schon aus dem dbcontext gelöst wurden
				}
				theDbContext.Entry(old).State = EntityState.Detached;
				theDbContext.Entry(entity).State = EntityState.Modified;
			}
		}

		/// <summary>
		/// Gets the <see cref="T:System.Data.Entity.DbContext" /> to which the given <see cref="T:System.Data.Entity.IDbSet`1" /> belongs (internal use only).
		/// </summary>
		public static DbContext GetContext<TEntity>(this IDbSet<TEntity> dbSet)
		  where TEntity : class
		{
			if (dbSet == null)
				throw new ArgumentNullException(nameof(dbSet));
			// Walks private EF fields (_internalSet, then _internalContext on its base type, then
			// Owner). If the set is not built that way, GetField returns null and the call throws
			// NullReferenceException.
			object internalSet = dbSet.GetType().GetField("_internalSet", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dbSet);
			object internalContext = internalSet.GetType().BaseType.GetField("_internalContext", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(internalSet);
			return (DbContext)internalContext.GetType().GetProperty("Owner", BindingFlags.Instance | BindingFlags.Public).GetValue(internalContext, null);
		}

		public static TContext GetDbContext<TContext>(this object obj) where TContext : DbContext
		{
			Argument.IsNotNull(() => obj);

			// A plain, non-proxy object has no wrapper, so context is null and the method returns
			// null.
			var context = GetObjectContext(obj);
			// First throws when the ObjectContext has no property named InterceptionContext.
			var interceptionContext = context?
				.GetType()
				.GetProperties(BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance)
				.Where(x => x.Name == "InterceptionContext")
				.Select(x => x.GetValue(context))
				.Cast<DbInterceptionContext>()
				.First();
			// The cast throws InvalidCastException when the first DbContext is not a TContext.
			return (TContext)interceptionContext?.DbContexts.FirstOrDefault();
		}

		public static TResult ExecuteService<TService, TResult>(this object obj, Func<TService, TResult> resultMethod)
			where TService : EntityFrameworkBaseService<JtlWawiDbContext, TService>
		{
			Argument.IsNotNull(() => obj);
			if (resultMethod == null)
				throw new ArgumentNullException(nameof(resultMethod));

			// The context may be null for an object that isn't tracked, and it is passed on to the
			// factory as it is.
			var dbContext = GetDbContext<DbContext>(obj);
			// The service is disposed as soon as the delegate returns, so the delegate must not
			// keep it.
			using (TService service = obj.GetTypeFactory().CreateInstanceWithParameters<TService>(dbContext))
				return resultMethod(service);
		}

		public static void ExecuteService<TService>(this object obj, Action<TService> resultMethod)
			where TService : EntityFrameworkBaseService<JtlWawiDbContext, TService>
		{
			Argument.IsNotNull(() => obj);
			if (resultMethod == null)
				throw new ArgumentNullException(nameof(resultMethod));

			var dbContext = GetDbContext<DbContext>(obj);
			using (TService service = obj.GetTypeFactory().CreateInstanceWithParameters<TService>(dbContext))
				resultMethod(service);
		}

		public static ObjectContext GetObjectContext(this object obj)
		{
			Argument.IsNotNull(() => obj);

			// Reads the _entityWrapper field that EF proxy types carry; the value is null for
			// types without it.
			var wrapper = obj.GetType()
				.GetFields(BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance)
				.Where(x => x.Name == "_entityWrapper")
				.Select(x => x.GetValue(obj))
				.FirstOrDefault();
			if (wrapper == null)
				return null;
			// The result is null when the wrapper has no Context property.
			return wrapper.GetType()
				.GetProperties(BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance)
				.Where(x => x.Name == "Context")
				.Select(x => x.GetValue(wrapper))
				.Cast<ObjectContext>()
				.FirstOrDefault();
		}

		public static bool IsDeadlockException(this Exception ex)
		{
			return ex.IsSqlExceptionWithNumber(1205);
		}

		public static bool IsTransactionInTriggerException(this Exception ex)
		{
			return ex.IsSqlExceptionWithNumber(3609);
		}

		public static bool IsSqlExceptionWithNumber(this Exception ex, int errorNumber)
		{
			// Only the first SqlException found is checked: if its number differs, the result is
			// false without looking deeper.
			if (ex is SqlException sqlEx)
			{
				return sqlEx.Number == errorNumber;
			}

			// Otherwise the search goes down the InnerException chain; for an AggregateException
			// that is only its first inner exception.
			var innerEx = ex.InnerException;
			return innerEx != null && innerEx.IsSqlExceptionWithNumber(errorNumber);
		}
	}
}
