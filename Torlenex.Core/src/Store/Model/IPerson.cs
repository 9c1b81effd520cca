/*
 * A person with an object identifier, surname, given name and display name.
 */
namespace Torlenex.Core.Store.Model
{
    public interface IPerson
    {
        object Identifier { get; }

        string Surname { get; }

        string Givenname { get; }

        string DisplayName { get; }
    }
}
