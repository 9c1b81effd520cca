/*
 * Abstract base implementing IBomArticleContext that derives from EfBaseWorkflowService rather
 * than directly from the Entity Framework base; it adds no members of its own, and its four
 * constructors pass their arguments unchanged to the matching workflow constructors.
 */
using System.Data;
using System.Data.Entity;

namespace Torlenex.JTLWawi.BaseServices
{
	public abstract partial class EfBaseBomArticleContext<TContext, TService> : EfBaseWorkflowService<TContext, TService>, IBomArticleContext
		where TContext : DbContext
		where TService : EntityFrameworkBaseService<TContext, TService>
	{
		#region Constructors
		protected EfBaseBomArticleContext(TContext context, IDbConnection databaseConnection, string connString) : base(context, databaseConnection, connString)
		{ }
		protected EfBaseBomArticleContext(TContext oldctx) : base(oldctx)
		{ }
		protected EfBaseBomArticleContext(IDbConnection databaseConnection) : base(databaseConnection)
		{ }
		protected EfBaseBomArticleContext(string connString) : base(connString)
		{ }
		#endregion
	}
}
