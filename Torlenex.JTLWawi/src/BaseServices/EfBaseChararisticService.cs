/*
 * Abstract base implementing IChararisticService over the Entity Framework base service; it
 * declares only constructors, each passing its arguments straight to the base constructor with the
 * same signature.
 */
using System.Data;
using System.Data.Entity;

namespace Torlenex.JTLWawi.BaseServices
{
	public abstract partial class EfBaseChararisticService<TContext, TService> : EntityFrameworkBaseService<TContext, TService>, IChararisticService
		where TContext : DbContext
		where TService : EntityFrameworkBaseService<TContext, TService>
	{
		#region Constructors
		/// <summary>
		/// Takes a context created elsewhere; the other overloads take a connection or a connection
		/// string instead.
		/// </summary>
		protected EfBaseChararisticService(TContext oldctx) : base(oldctx)
		{ }
		protected EfBaseChararisticService(IDbConnection databaseConnection) : base(databaseConnection)
		{ }
		protected EfBaseChararisticService(string connString) : base(connString)
		{ }
		protected EfBaseChararisticService(TContext context, IDbConnection databaseConnection, string connString) : base(context, databaseConnection, connString)
		{ }
		#endregion
	}
}
