/*
 * Read-only pair of a name and a group.
 */
namespace Torlenex.Core.Services.Model
{
    public interface IIdentity
    {
        string Name
        {
            get;
        }

        string Group
        {
            get;
        }
    }
}
