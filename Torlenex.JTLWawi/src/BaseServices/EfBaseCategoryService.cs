/*
 * Abstract base implementing ICategoryService on the Entity Framework base service; it adds no
 * members, so each constructor only forwards to the base.
 */
using System.Data;
using System.Data.Entity;

namespace Torlenex.JTLWawi.BaseServices
{
	public abstract partial class EfBaseCategoryService<TContext, TService> : EntityFrameworkBaseService<TContext, TService>, ICategoryService
		where TContext : DbContext
		where TService : EntityFrameworkBaseService<TContext, TService>
	{
		#region Constructors
		protected EfBaseCategoryService(TContext oldctx) : base(oldctx)
		{ }
		protected EfBaseCategoryService(IDbConnection databaseConnection) : base(databaseConnection)
		{ }
		protected EfBaseCategoryService(string connString) : base(connString)
		{ }
		/// <summary>
		/// This overload hands over an existing context together with a connection and a connection
		/// string in one call.
		/// </summary>
		protected EfBaseCategoryService(TContext context, IDbConnection databaseConnection, string connString) : base(context, databaseConnection, connString)
		{ }
		#endregion
	}
}
