/*
 * Shared methods of the stock-in and stock-out builders. TBuilder is constrained to a builder of
 * this same kind and each method returns it, so chained calls keep the derived type. out makes
 * TBuilder covariant, and TConfiguration must implement IStockSettingsBase.
 */
namespace Torlenex.JTLWawi.Settings.Builder
{
    public interface IStockSettingsBuilderBase<out TBuilder, TConfiguration>: IFluentBuilder<TConfiguration>
        where TBuilder : IStockSettingsBuilderBase<TBuilder, TConfiguration> where TConfiguration : IStockSettingsBase
    {
        #region Methods

        TBuilder As(int bookingTypeId);

        TBuilder ByUser(int userId);

        TBuilder ForBundle(int bundleId);

        TBuilder ForProduct(int productId);

        TBuilder InSession(int sessionId);

        TBuilder OnPlace(int wereStoragePlaceId);

        TBuilder WithComment(string comment);

        TBuilder WithQuantity(decimal quantity);

        TBuilder WriteHistory(bool value = true);

        TBuilder ExecuteWorkflows(bool value = true);

        #endregion Methods
    }
}
