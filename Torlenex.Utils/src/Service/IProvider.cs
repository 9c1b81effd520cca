

/*
 * Declares a provider that has a Name and an Enabled flag.
 */
namespace Torlenex.Utils.Service
{
    public interface IProvider
    {
        string Name { get; }

        bool Enabled { get; }
    }
}
