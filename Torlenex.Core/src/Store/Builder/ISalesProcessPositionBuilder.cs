/*
 * Position builder that adds sub-positions through a callback with an out Guid, which
 * RemoveSubPosition and ChangePosition then take.
 */
using System;

namespace Torlenex.Core.Store.Builder
{
    public interface ISalesProcessPositionBuilder : IBaseSalesProcessPositionBuilder<ISalesProcessPositionBuilder>
    {
        ISalesProcessPositionBuilder AddSubPosition(Action<ISalesProcessSubPositionBuilder> subBuilder, out Guid positionReference);

        ISalesProcessPositionBuilder RemoveSubPosition(Guid positionReference);

        ISalesProcessPositionBuilder ChangePosition(Guid positionReference, Action<ISalesProcessSubPositionBuilder> action);
    }
}
