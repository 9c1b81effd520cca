/*
 * A person who is also identified by a customer number.
 */
namespace Torlenex.Core.Store.Model.SalesProcess
{
    public interface ICustomerIdentifier
        : IPerson
    {
        string CustomerNumber { get; }
    }
}
