/*
 * Contract for a bindable tree-view node with settable expansion and selection state, read-only
 * display text, and Parent, GetHierarchy and GetChildren for moving through the tree.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace Torlenex.Core.Controls
{
    public interface ITreeViewItemModel : INotifyPropertyChanged
    {
		string SelectedValuePath { get; }
		string DisplayValuePath { get; }
        bool IsExpanded { get; set; }
        bool IsSelected { get; set; }
        string Title { get; }
		string Tooltip { get; }
		
		ITreeViewItemModel Parent { get; }
		IEnumerable<ITreeViewItemModel> GetHierarchy();
        IEnumerable<ITreeViewItemModel> GetChildren();
    }
}
