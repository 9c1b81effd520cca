/*
 * Entry point for order manager settings. It picks an existing order by entity, id or number, or
 * starts a new order, optionally with a configuration. Each method returns IOrderManagerBuilder
 * for the remaining options.
 */
namespace Torlenex.JTLWawi.Settings.Builder
{
    using Torlenex.JTLWawi.Modell;

    /// <summary>
    /// Defines an building interface for setting.
    /// </summary>
    public interface IOrderManagerBuilderStart : IFluentBuilder<IOrderManagerSettings>
    {
        #region Methods

        /// <summary>
        /// A bare null argument fits both the IBestellung and the string overload and does not
        /// compile.
        /// </summary>
        IOrderManagerBuilder ForOrder(IBestellung order);

        IOrderManagerBuilder ForOrder(int orderId);

        IOrderManagerBuilder ForOrder(string orderNumber);

        IOrderManagerBuilder NewOrder();

        IOrderManagerBuilder NewOrderWithConfiguration(object configuration);

        #endregion Methods
    }
}
