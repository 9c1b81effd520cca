/*
 * Gives a view entity a single read-only integer key named Id.
 */
namespace Torlenex.JTLWawi.Modell
{
	public interface IKeyedViewEntity
	{
        int Id { get; }
    }
}
