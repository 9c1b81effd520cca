/*
 * Abstract base implementing IChararisticProductService over the Entity Framework base service,
 * with no members beyond four constructors.
 */
using System.Data;
using System.Data.Entity;

namespace Torlenex.JTLWawi.BaseServices
{
	public abstract partial class EfBaseChararisticProductService<TContext, TService> : EntityFrameworkBaseService<TContext, TService>, IChararisticProductService
		where TContext : DbContext
		where TService : EntityFrameworkBaseService<TContext, TService>
	{
		#region Constructors
		/// <summary>
		/// The overload a subclass calls decides what the base starts from: a context, a
		/// connection, a connection string, or all three.
		/// </summary>
		protected EfBaseChararisticProductService(TContext oldctx) : base(oldctx)
		{ }
		protected EfBaseChararisticProductService(IDbConnection databaseConnection) : base(databaseConnection)
		{ }
		protected EfBaseChararisticProductService(string connString) : base(connString)
		{ }
		protected EfBaseChararisticProductService(TContext context, IDbConnection databaseConnection, string connString) : base(context, databaseConnection, connString)
		{ }
		#endregion
	}
}
