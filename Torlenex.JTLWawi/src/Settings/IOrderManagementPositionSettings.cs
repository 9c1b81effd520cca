/*
 * Read-only result of the order position builder. Each position value is wrapped in May<T>. The
 * sort place is given by a SortPosition case and, for relative sorting, a reference position.
 */
namespace Torlenex.JTLWawi.Settings
{
    using Torlenex.JTLWawi.Domain;
    using Torlenex.JTLWawi.Modell;
    using Torlenex.Utils.Value;

    /// <summary>
    /// Definiert die Einstellungen für eine Auftragsposition.
    /// </summary>
    public interface IOrderManagementPositionSettings
    {
        #region Properties

        May<NPosType> PositionType { get; }

        May<int> ProductId { get; }
        May<string> ProductNumber { get; }
        May<IArtikel> Product { get; }

        May<string> Comment { get; }
        May<string> NewProductNumber { get; }

        May<string> PositionName { get; }
        May<decimal> NetSalesPrice { get; }
        /// <summary>
        /// May&lt;decimal?&gt;: the wrapped tax value can itself be null.
        /// </summary>
        May<decimal?> Tax { get; }
        May<decimal> Discount { get; }
        May<decimal> Quantity { get; }
        May<decimal> PurchasePrice { get; }

        IPositionReference SortPosition { get; }

        SortPosition Sort { get; }

        #endregion Properties

    }

    /// <summary>
    /// Last is the first member with value 0, so default(SortPosition) is Last.
    /// </summary>
    public enum SortPosition
    {
        Last,
        After,
        First,
        Before
    }

}
