/*
 * Binds the generic Entity Framework returns service base to the JTL Wawi database context and can
 * be built from an existing context, an open connection or a connection string. Its four view
 * queries are fixed, empty in-memory sequences, so any filter or paging on them yields no rows.
 */
using System.Linq;
using System.Windows.Media.Converters;
using Torlenex.JTLWawi.BaseServices;
using Torlenex.JTLWawi.JtlWawi1_0.Storage;
using System.Data.Entity;
using Catel.Services;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using Torlenex.JTLWawi.Repositories;
using Torlenex.Utils;
using Catel.IoC;
using Torlenex.JTLWawi.Modell.ReturnManagement.ViewsOnly;
using System.Data;

namespace Torlenex.JTLWawi.JtlWawi1_0
{
	class RetourenService : EfBaseRetourenService<JtlWawiDbContext, RetourenService>, IRetourenService
	{

		/// <summary>
		/// A context of any other type reaches the base as null, because the `as` cast yields null
		/// instead of throwing.
		/// </summary>
		public RetourenService(DbContext oldctx) : base(oldctx as JtlWawiDbContext)
		{ }

		public RetourenService(IDbConnection conn) : base(conn)
		{ }

		public RetourenService(string connStr) : base(connStr)
		{ }
		/// <summary>
		/// Each view is created once per instance by its initializer and never queries the
		/// database.
		/// </summary>
		public override IQueryable<IReturnsView> ReturnsListView { get; } = Enumerable.Empty<IReturnsView>().AsQueryable();

		public override IQueryable<IReturnsOrderView> ReturnsOrderView { get; } = Enumerable.Empty<IReturnsOrderView>().AsQueryable();

		public override IQueryable<IReturnsPositionExportDataView> ReturnsPositionExportDataView { get; } = Enumerable.Empty<IReturnsPositionExportDataView>().AsQueryable();

		public override IQueryable<IReturnsPositionView> ReturnsPositionsView { get; } = Enumerable.Empty<IReturnsPositionView>().AsQueryable();
	}
}
