/*
 * Minimal node contract linking a tree item to its parent and children.
 */
using System.Collections.Generic;

namespace Torlenex.Core.Controls
{
	public interface ITreeItem
	{
		ITreeItem Parent { get; }
		IEnumerable<ITreeItem> Children { get; } 
		
	}
}
