/*
 * Address builder for delivery addresses that adds one flag for saving the address to the
 * customer.
 */
namespace Torlenex.Core.Store.Builder
{
    public interface IDeliveryAddressBuilder : IAddressBuilder<IDeliveryAddressBuilder>
    {
        IDeliveryAddressBuilder SaveToCustomer(bool safe);
    }
}
