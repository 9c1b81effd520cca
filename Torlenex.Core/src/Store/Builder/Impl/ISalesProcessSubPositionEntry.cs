using Torlenex.Core.Store.Model.SalesProcess;

namespace Torlenex.Core.Store.Builder.Impl
{
    /// <summary>
    /// Values collected by a sub-position builder.
    /// </summary>
    public interface ISalesProcessSubPositionEntry : IBaseSalesProcessPositionEntry<ISalesPosition>
    {
    }
}
