/*
 * A sales method, exposed as an identifier with a display name.
 */
namespace Torlenex.Core.Store.Model.SalesProcess
{
    public interface ISalesMethod
        : IIdentifier
    {
        string Name { get; }
    }
}
