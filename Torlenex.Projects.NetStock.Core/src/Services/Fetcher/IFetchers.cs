namespace Torlenex.Projects.NetStock.Core.Services.Fetcher
{
    /// <summary>Fetches bill-of-material rows (bom.csv).</summary>
    public interface IBomFetcher : IDataFetcher
    {
    }

    /// <summary>Fetches outstanding customer order rows.</summary>
    public interface ICustomerOrderFetcher : IDataFetcher
    {
    }

    /// <summary>Fetches custom group rows (group.csv).</summary>
    public interface IGroupFetcher : IDataFetcher
    {
    }

    /// <summary>Fetches location rows.</summary>
    public interface ILocationFetcher : IDataFetcher
    {
    }

    /// <summary>Fetches product master rows.</summary>
    public interface IProductMasterFetcher : IDataFetcher
    {
    }

    /// <summary>Fetches outstanding purchase order rows.</summary>
    public interface IPurchaseOrderFetcher : IDataFetcher
    {
    }

    /// <summary>Fetches completed purchase order rows (pohist.csv).</summary>
    public interface IPurchaseOrderHistoryFetcher : IDataFetcher
    {
    }

    /// <summary>Fetches sales rows.</summary>
    public interface ISalesFetcher : IDataFetcher
    {
    }

    /// <summary>Fetches stock-per-location rows (stock.csv).</summary>
    public interface IStockFetcher : IDataFetcher
    {
    }

    /// <summary>Fetches supersession rows (supersessions.csv).</summary>
    public interface ISupersessionsFetcher : IDataFetcher
    {
    }

    /// <summary>Fetches supplier rows (supplier.csv).</summary>
    public interface ISupplierFetcher : IDataFetcher
    {
    }

    /// <summary>Fetches outstanding transfer rows.</summary>
    public interface ITransferFetcher : IDataFetcher
    {
    }
}
