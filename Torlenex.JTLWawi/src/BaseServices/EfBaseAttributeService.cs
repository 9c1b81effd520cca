/*
 * Abstract base for attribute services that exposes five attribute repositories as virtual
 * properties on top of the inherited Entity Framework service. Each property calls the inherited
 * GetLazyRepository for its interface type with true and returns the Value of the result on every
 * access, so creating and keeping the repository is left to the base class. The four constructors
 * forward their arguments unchanged to the matching base constructor.
 */
using System.Data;
using System.Data.Entity;

namespace Torlenex.JTLWawi.BaseServices
{
	public abstract partial class EfBaseAttributeService<TContext, TService> : EntityFrameworkBaseService<TContext, TService>, IAttributeService, Repositories.WawiAttributs.IAttributManagementRepositories
		where TContext : DbContext
		where TService : EntityFrameworkBaseService<TContext, TService>
	{
		protected EfBaseAttributeService(TContext context, IDbConnection databaseConnection, string connString) : base(context, databaseConnection, connString)
		{ }
		protected EfBaseAttributeService(TContext oldctx) : base(oldctx)
		{ }
		protected EfBaseAttributeService(IDbConnection databaseConnection) : base(databaseConnection)
		{ }
		protected EfBaseAttributeService(string connString) : base(connString)
		{ }

		/// <summary>
		/// Virtual, so a derived service can return a different repository in place of the one from
		/// GetLazyRepository.
		/// </summary>
		public virtual Repositories.WawiAttributs.IAttributLanguageRepository AttributLanguageRepository => GetLazyRepository<Repositories.WawiAttributs.IAttributLanguageRepository>(true).Value;

		public virtual Repositories.WawiAttributs.IAttributRepository AttributRepository => GetLazyRepository<Repositories.WawiAttributs.IAttributRepository>(true).Value;

		public virtual Repositories.WawiAttributs.IFeldTypRepository FeldTypRepository => GetLazyRepository<Repositories.WawiAttributs.IFeldTypRepository>(true).Value;

		public virtual Repositories.WawiAttributs.IWawiAttributLanguageRepository WawiAttributLanguageRepository => GetLazyRepository<Repositories.WawiAttributs.IWawiAttributLanguageRepository>(true).Value;

		public virtual Repositories.WawiAttributs.IWawiAttributRepository WawiAttributRepository => GetLazyRepository<Repositories.WawiAttributs.IWawiAttributRepository>(true).Value;
	}
}
