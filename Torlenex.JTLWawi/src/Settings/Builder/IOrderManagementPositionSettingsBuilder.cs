/*
 * Two-stage fluent builder for IOrderManagementPositionSettings. The start interface fixes the
 * kind of position: by product id, by number or GTIN, by product object, or as a free position. It
 * then returns the second interface, which sets name, prices, discount, quantity, comment and sort
 * place. Both stages extend IFluentBuilder, so the settings can be built at either stage.
 */
namespace Torlenex.JTLWawi.Settings.Builder
{
    using Torlenex.JTLWawi.Domain;
    using Torlenex.JTLWawi.Modell;

    /// <summary>
    /// Defines an building interface for setting OrderManagementPositions.
    /// </summary>
    public interface IOrderManagementPositionBuilder : IFluentBuilder<IOrderManagementPositionSettings>
    {
        #region Methods
        #region Others
        IOrderManagementPositionBuilder WithProductNumber(string productNumber);

        IOrderManagementPositionBuilder WithPositionName(string positionName);

        /// <summary>
        /// tax is optional and nullable, matching the May&lt;decimal?&gt; Tax setting; omitting it
        /// passes null.
        /// </summary>
        IOrderManagementPositionBuilder WithSalesPrice(decimal netPrice, decimal? tax = null);

        IOrderManagementPositionBuilder WithDiscount(decimal discount);

        IOrderManagementPositionBuilder WithComment(string comment);

        IOrderManagementPositionBuilder WithQuantity(decimal quantity);

        IOrderManagementPositionBuilder WithPurchasePrice(decimal netPrice);

        #endregion With

        #region Sorting

        /// <summary>
        /// SortAfter and SortBefore take the reference position, while SortFirst and SortLast need
        /// none. The settings keep the chosen case in Sort and the reference in SortPosition.
        /// </summary>
        IOrderManagementPositionBuilder SortAfter(IPositionReference position);
        IOrderManagementPositionBuilder SortBefore(IPositionReference position);
        IOrderManagementPositionBuilder SortLast();
        IOrderManagementPositionBuilder SortFirst();
        #endregion Sorting
        #endregion Methods
    }

    /// <summary>
    /// Defines an building interface for setting OrderManagementPositions.
    /// </summary>
    public interface IOrderManagementPositionBuilderStart : IFluentBuilder<IOrderManagementPositionSettings>
    {
        #region Methods

        IOrderManagementPositionBuilder AsProductPosition(int productId);

        /// <summary>
        /// One string carries either a product number or a GTIN, so the parameter type cannot tell
        /// the two apart.
        /// </summary>
        IOrderManagementPositionBuilder AsProductPosition(string productNumberOrGtin);

        IOrderManagementPositionBuilder AsProductPosition(IArtikel product);

        IOrderManagementPositionBuilder AsFreePosition();

        #endregion Methods
    }
}
