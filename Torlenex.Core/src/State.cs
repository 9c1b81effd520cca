/*
 * Marks an item as unchanged, added, removed or changed.
 */
namespace Torlenex.Core
{
	public enum State
	{
		Unchanged, 
		Added, 
		Removed, 
		Changed 
	}
}
