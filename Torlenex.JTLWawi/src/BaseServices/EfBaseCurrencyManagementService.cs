/*
 * Abstract base implementing ICurrencyManagementService over the Entity Framework base service.
 * The class declares only four constructors, each forwarding to the base constructor with the same
 * signature. The TService constraint keeps subclasses within the same Entity Framework service
 * hierarchy.
 */
using System.Data;
using System.Data.Entity;

namespace Torlenex.JTLWawi.BaseServices
{
	public abstract partial class EfBaseCurrencyManagementService<TContext, TService> : EntityFrameworkBaseService<TContext, TService>, ICurrencyManagementService
		where TContext : DbContext
		where TService : EntityFrameworkBaseService<TContext, TService>
	{
		#region Constructors
		protected EfBaseCurrencyManagementService(TContext oldctx) : base(oldctx)
		{ }
		protected EfBaseCurrencyManagementService(IDbConnection databaseConnection) : base(databaseConnection)
		{ }
		protected EfBaseCurrencyManagementService(string connString) : base(connString)
		{ }
		protected EfBaseCurrencyManagementService(TContext context, IDbConnection databaseConnection, string connString) : base(context, databaseConnection, connString)
		{ }
		#endregion
	}
}
