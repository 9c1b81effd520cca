/*
 * Holds a skonto percentage, payment time, optional fixed payment date, gross sum after skonto and
 * validity flag, all set only by subclasses, and fixes TypeId to the skonto-definition identifier.
 */
using System;

namespace Torlenex.Core.Store.Model.SalesProcess
{
	public abstract class BaseSkontoDefinition : BaseIdentifier, ISkontoDefinition
	{
		#region Implementation of ISkontoDefinition
        
		/// <inheritdoc />
		public virtual decimal SkontoPercent { get; protected set; }

		/// <inheritdoc />
		public virtual int TimeForPayment { get; protected set; }

		/// <inheritdoc />
		public virtual DateTime? FixedDateForPayment { get; protected set; }

		/// <inheritdoc />
		public virtual decimal GrossSumAfterSkonto { get; protected set; }

		/// <inheritdoc />
		public virtual bool IsSkontoValid { get; protected set; }

        #endregion

		public override Guid TypeId => TypeIdentifiers.SkontoDefinitionIdentifier;
	}
}
