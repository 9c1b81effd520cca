using System;
using System.Data;
using System.Linq;
using Torlenex.JTLWawi.Repositories;
using Torlenex.JTLWawi.Repositories.ReturnsManagement;

namespace Torlenex.JTLWawi.BaseServices
{
	/// <summary>
	/// Base for returns services over an Entity Framework 6 context. Every view query here throws
	/// NotImplementedException, so a concrete service must override each one it exposes; callers
	/// reaching an unoverridden member fail at run time, not at compile time. The repository
	/// properties, by contrast, work without overrides because they come from GetLazyRepository.
	/// </summary>
	public abstract class EfBaseRetourenService<TContext, TService> : EntityFrameworkBaseService<TContext, TService>, IRetourenService, IReturnManagementRepositories where TContext:System.Data.Entity.DbContext where TService:EntityFrameworkBaseService<TContext, TService>
	{
		#region Constructors
		/// <param name="context">The database context</param>
		/// <param name="databaseConnection">The database connection to use when needed (the context may own a connection)</param>
		/// <param name="connString">The connection string to use when creating a connection via Data.EntitySqlQuery</param>
		protected EfBaseRetourenService(TContext context, IDbConnection databaseConnection, string connString):base(context, databaseConnection, connString) { }

		/// <summary>
		/// Builds on an existing context; which connection and ownership rules apply is decided by
		/// the base class, so a derived service should not dispose the shared context itself.
		/// </summary>
		protected EfBaseRetourenService(TContext oldctx): base(oldctx) { }

		/// <summary>
		/// Only a connection is given here, so the base class must create the context from it; this
		/// constructor adds no state of its own.
		/// </summary>
		protected EfBaseRetourenService(IDbConnection databaseConnection) : base(databaseConnection) { }

		/// <summary>
		/// Only a connection string is given; context and connection creation are left entirely to
		/// the base class.
		/// </summary>
		protected EfBaseRetourenService(string connString) : base(connString) { }

		#endregion Constructors

		#region Service Interface

		/// <summary>
		/// Get a List of all Returns in View form
		/// </summary>
		/// <returns></returns>
		public virtual IQueryable<Torlenex.JTLWawi.Modell.ReturnManagement.ViewsOnly.IReturnsView> ReturnsListView => throw new NotImplementedException();


		/// <summary>
		/// Get a View of all ReturnsPositions by Returns in View form
		/// </summary>
		/// <returns></returns>
		public virtual IQueryable<Torlenex.JTLWawi.Modell.ReturnManagement.ViewsOnly.IReturnsOrderView> ReturnsOrderView => throw new NotImplementedException();

		/// <summary>
		/// Get a View of all ReturnsPositions in View form
		/// </summary>
		/// <returns></returns>
		public virtual IQueryable<Torlenex.JTLWawi.Modell.ReturnManagement.ViewsOnly.IReturnsPositionExportDataView> ReturnsPositionExportDataView => throw new NotImplementedException();

		/// <summary>
		/// Get a View of all ReturnsPositions in View form
		/// </summary>
		/// <returns></returns>
		public virtual IQueryable<Torlenex.JTLWawi.Modell.ReturnManagement.ViewsOnly.IReturnsPositionView> ReturnsPositionsView => throw new NotImplementedException();

		/// <summary>
		/// Gibt die Repository für IReturnsLabel Objekte zurück
		/// </summary>
		public virtual Torlenex.JTLWawi.Repositories.ReturnsManagement.IReturnsLabelRepository LabelRepository => GetLazyRepository<Torlenex.JTLWawi.Repositories.ReturnsManagement.IReturnsLabelRepository>(true).Value;

		/// <summary>
		/// Gibt die Repository für IReturnsPickupAddress Objekte zurück
		/// </summary>
		public virtual Torlenex.JTLWawi.Repositories.ReturnsManagement.IReturnsPickupAddressRepository PickupAddressRepository => GetLazyRepository<Torlenex.JTLWawi.Repositories.ReturnsManagement.IReturnsPickupAddressRepository>(true).Value;

		/// <summary>
		/// Gibt die Repository für IReturnsPosition Objekte zurück
		/// </summary>
		public virtual Torlenex.JTLWawi.Repositories.ReturnsManagement.IReturnsPositionRepository PositionRepository => GetLazyRepository<Torlenex.JTLWawi.Repositories.ReturnsManagement.IReturnsPositionRepository>(true).Value;

		/// <summary>
		/// Gibt die Repository für IReturnsProductChange Objekte zurück
		/// </summary>
		public virtual Torlenex.JTLWawi.Repositories.ReturnsManagement.IReturnsProductChangeRepository ProductChangeRepository => GetLazyRepository<Torlenex.JTLWawi.Repositories.ReturnsManagement.IReturnsProductChangeRepository>(true).Value;

		/// <summary>
		/// Gibt die Repository für IReturnsReasonCategory Objekte zurück
		/// </summary>
		public virtual Torlenex.JTLWawi.Repositories.ReturnsManagement.IReturnsReasonCategoryRepository ReasonCategoryRepository => GetLazyRepository<Torlenex.JTLWawi.Repositories.ReturnsManagement.IReturnsReasonCategoryRepository>(true).Value;

		/// <summary>
		/// Gibt die Repository für IReturnsReasonLanguage Objekte zurück
		/// </summary>
		public virtual Torlenex.JTLWawi.Repositories.ReturnsManagement.IReturnsReasonLanguageRepository ReasonLanguageRepository => GetLazyRepository<Torlenex.JTLWawi.Repositories.ReturnsManagement.IReturnsReasonLanguageRepository>(true).Value;

		/// <summary>
		/// Gibt die Repository für IReturnsReason Objekte zurück
		/// </summary>
		public virtual Torlenex.JTLWawi.Repositories.ReturnsManagement.IReturnsReasonRepository ReasonRepository => GetLazyRepository<Torlenex.JTLWawi.Repositories.ReturnsManagement.IReturnsReasonRepository>(true).Value;

		/// <summary>
		/// Gibt die Repository für IReturnsReasonTradingGroup Objekte zurück
		/// </summary>
		public virtual Torlenex.JTLWawi.Repositories.ReturnsManagement.IReturnsReasonTradingGroupRepository ReasonTradingGroupRepository => GetLazyRepository<Torlenex.JTLWawi.Repositories.ReturnsManagement.IReturnsReasonTradingGroupRepository>(true).Value;

		/// <summary>
		/// Gibt die Repository für IReturns Objekte zurück
		/// </summary>
		public virtual Torlenex.JTLWawi.Repositories.ReturnsManagement.IReturnsRepository ReturnsRepository => GetLazyRepository<Torlenex.JTLWawi.Repositories.ReturnsManagement.IReturnsRepository>(true).Value;

		/// <summary>
		/// Gibt die Repository für IReturnsStatusAuthorization Objekte zurück
		/// </summary>
		public virtual Torlenex.JTLWawi.Repositories.ReturnsManagement.IReturnsStatusAuthorizationRepository StatusAuthorizationRepository => GetLazyRepository<Torlenex.JTLWawi.Repositories.ReturnsManagement.IReturnsStatusAuthorizationRepository>(true).Value;

		/// <summary>
		/// Gibt die Repository für IReturnsStatusHistory Objekte zurück
		/// </summary>
		public virtual Torlenex.JTLWawi.Repositories.ReturnsManagement.IReturnsStatusHistoryRepository StatusHistoryRepository => GetLazyRepository<Torlenex.JTLWawi.Repositories.ReturnsManagement.IReturnsStatusHistoryRepository>(true).Value;

		/// <summary>
		/// Gibt die Repository für IReturnsStatusLanguage Objekte zurück
		/// </summary>
		public virtual Torlenex.JTLWawi.Repositories.ReturnsManagement.IReturnsStatusLanguageRepository StatusLanguageRepository => GetLazyRepository<Torlenex.JTLWawi.Repositories.ReturnsManagement.IReturnsStatusLanguageRepository>(true).Value;

		/// <summary>
		/// Gibt die Repository für IReturnsStatusWorkflow Objekte zurück
		/// </summary>
		public virtual Torlenex.JTLWawi.Repositories.ReturnsManagement.IReturnsStatusWorkflowRepository StatusWorkflowRepository => GetLazyRepository<Torlenex.JTLWawi.Repositories.ReturnsManagement.IReturnsStatusWorkflowRepository>(true).Value;

		/// <summary>
		/// Gibt die Repository für IReturnsStatus Objekte zurück
		/// </summary>
		public virtual Torlenex.JTLWawi.Repositories.ReturnsManagement.IReturnsStatusRepository StatusRepository => GetLazyRepository<Torlenex.JTLWawi.Repositories.ReturnsManagement.IReturnsStatusRepository>(true).Value;

		#endregion
	}
}
