/*
 * Kinds of customer address; Main is the zero, default value.
 */
namespace Torlenex.Core.Services.Model
{
    public enum CustomerAddressType
    {
        Main,

        Invoice,

        Delivery,

        Custom
    }
}
