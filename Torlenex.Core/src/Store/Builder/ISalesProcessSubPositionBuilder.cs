namespace Torlenex.Core.Store.Builder
{
    /// <summary>
    /// Builder of a sub position; it has the position setters but no sub positions of its own.
    /// </summary>
    public interface ISalesProcessSubPositionBuilder : IBaseSalesProcessPositionBuilder<ISalesProcessSubPositionBuilder>
    {
    }
}
