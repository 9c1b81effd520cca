using Torlenex.JTLWawi.Properties;

namespace Torlenex.JTLWawi.Modell.V100000.Warehouse
{
    /// <summary>
    /// 1.0.0.0
    /// </summary>
    public interface IWarehouseStock100000 : Modell.Warehouse.IWarehouseStock
    {
        /// <summary>
        /// OwnStock
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(
            ResourceType = typeof(Resources),
            Name = nameof(Resources.IWarehouseStock100000_OwnStock_Name)
        )]
        decimal OwnStock { get; }

        /// <summary>
        ///  StockActive
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(
            ResourceType = typeof(Resources),
            Name = nameof(Resources.IWarehouseStock100000_StockActive_Name)
        )]
        bool StockActive { get; }

        /// <summary>
        ///  DivisibleStock
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(
            ResourceType = typeof(Resources),
            Name = nameof(Resources.IWarehouseStock100000_DivisibleStock_Name)
        )]
        bool DivisibleStock { get; }

        /// <summary>
        ///  OversaleAllowed
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(
            ResourceType = typeof(Resources),
            Name = nameof(Resources.IWarehouseStock100000_OversaleAllowed_Name)
        )]
        bool OversaleAllowed { get; }

        /// <summary>
        ///  ArticleTyp
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(
            ResourceType = typeof(Resources),
            Name = nameof(Resources.IWarehouseStock100000_ArticleTyp_Name)
        )]
        NStockOverviewArticleTyp ArticleTyp { get; }
    }
}
