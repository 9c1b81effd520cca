using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;

namespace Torlenex.Core.Controls {
  /// <summary>
  /// Container of <see cref="ExtendedTreeView"/>: IsExpanded and IsSelected follow the item's
  /// <see cref="ITreeViewItemModel"/>, and its own containers are made the same way, so a mouse-up
  /// anywhere below reaches the tree.
  /// </summary>
  public class ExtendedTreeViewItem : TreeViewItem {
    /// <summary>
    /// Creates a container whose IsExpanded and IsSelected are bound two-way to the item's properties of
    /// the same names.
    /// </summary>
    public static ExtendedTreeViewItem CreateItemWithBinding() {
      var item = new ExtendedTreeViewItem();
      item.SetBinding(IsExpandedProperty, new Binding(nameof(ITreeViewItemModel.IsExpanded)) { Mode = BindingMode.TwoWay });
      item.SetBinding(IsSelectedProperty, new Binding(nameof(ITreeViewItemModel.IsSelected)) { Mode = BindingMode.TwoWay });
      return item;
    }

    protected override DependencyObject GetContainerForItemOverride() {
      var item = CreateItemWithBinding();
      item.OnHierarchyMouseUp += (sender, e) => OnHierarchyMouseUp?.Invoke(sender, e);
      return item;
    }

    protected override void OnMouseUp(MouseButtonEventArgs e) {
      base.OnMouseUp(e);
      // A routed mouse-up bubbles through every ancestor container: only the item hit reports it.
      if (!e.Handled && IsMouseDirectlyOverContainer(e)) {
        OnHierarchyMouseUp?.Invoke(this, e);
      }
    }

    private bool IsMouseDirectlyOverContainer(MouseEventArgs e) {
      for (var source = e.OriginalSource as DependencyObject; source != null; source = System.Windows.Media.VisualTreeHelper.GetParent(source)) {
        if (source is TreeViewItem container) {
          return ReferenceEquals(container, this);
        }
      }
      return false;
    }

    public event MouseEventHandler OnHierarchyMouseUp;
  }
}
