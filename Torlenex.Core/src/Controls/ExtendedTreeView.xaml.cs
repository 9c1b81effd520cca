/*
 * Swaps the default item container for an ExtendedTreeViewItem and re-raises each created
 * container's OnHierarchyMouseUp as the tree's own event, with the tree as sender. A listener can
 * then subscribe once on the tree instead of on every item.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Torlenex.Core.Controls {
  /// <summary>
  /// Interaction logic for ExtendedTreeView.xaml
  /// </summary>
  public partial class ExtendedTreeView : TreeView {
    #region Constructors
    public ExtendedTreeView() {
      InitializeComponent();

    }

    #endregion Constructors

    #region Methods
    protected override DependencyObject GetContainerForItemOverride() {
      // The handler is attached to each container this override creates, so items generated later
      // also forward their mouse-up.
      var item = ExtendedTreeViewItem.CreateItemWithBinding();
      item.OnHierarchyMouseUp += OnChildItemMouseLeftButtonUp;
      return item;
    }

    private void OnChildItemMouseLeftButtonUp(object sender, MouseEventArgs e) {
      OnHierarchyMouseUp?.Invoke(this, e);
    }

    #endregion Methods

    #region Events
    public event MouseEventHandler OnHierarchyMouseUp;
    #endregion Events
  }
}
