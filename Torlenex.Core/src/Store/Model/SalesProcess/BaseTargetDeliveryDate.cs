/*
 * Holds an earliest and a latest delivery date, either of which may be null, set only by
 * subclasses.
 */
using System;

namespace Torlenex.Core.Store.Model.SalesProcess
{
	public abstract class BaseTargetDeliveryDate : ITargetDeliveryDate
	{
        #region Implementation of ITargetDeliveryDate

        /// <inheritdoc />
        public virtual DateTime? Earliest { get; protected set; }

		/// <inheritdoc />
		public virtual DateTime? Latest { get; protected set; }

		#endregion
	}
}
