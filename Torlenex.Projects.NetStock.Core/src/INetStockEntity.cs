namespace Torlenex.Projects.NetStock.Core
{
    /// <summary>
    /// Marks a row of a NetStock CSV file (written or read back); the writer and reader factories
    /// and the inbound providers are chosen by the entity's type.
    /// </summary>
    public interface INetStockEntity
    {
    }
}
