/*
 * Adds a collection of sub-positions to a sales position; only subclasses can set it, and it is
 * null until they do.
 */
using System.Collections.Generic;

namespace Torlenex.Core.Store.Model.SalesProcess
{
	public abstract class BaseSalesProcessPosition : BaseSalesPosition, ISalesProcessPosition
	{
		#region Implementation of ISalesProcessPosition

		/// <inheritdoc />
        public virtual IReadOnlyCollection<ISalesPosition> SubPositions { get; protected set; }

		#endregion
	}
}
