#region Imports

using System.Linq;
using Torlenex.JTLWawi.Modell.ReturnManagement.ViewsOnly;

#endregion Imports

namespace Torlenex.JTLWawi
{
    /// <summary>
    /// Interface for returns data read access via views.
    /// </summary>
    public interface IRetourenService : IBaseService
    {
        /// <summary>
        /// Gets a '<see cref="IReturnsView"/>.
        /// </summary>
        IQueryable<IReturnsView> ReturnsListView { get; }

        /// <summary>
        /// Gets a list of '<see cref="IReturnsOrderView"/>.
        /// </summary>
        IQueryable<IReturnsOrderView> ReturnsOrderView { get; }

        /// <summary>
        /// Gets a list of '<see cref="IReturnsPositionExportDataView"/>.
        /// </summary>
        IQueryable<IReturnsPositionExportDataView> ReturnsPositionExportDataView { get; }

        /// <summary>
        /// Gets a list of '<see cref="IReturnsPositionView"/>.
        /// </summary>
        IQueryable<IReturnsPositionView> ReturnsPositionsView { get; }
    }
}
