using Catel.Collections;
using Catel.Data;
using Catel.IoC;
using Catel.MVVM;

namespace Torlenex.Mvvm
{
    /// <summary>
    /// A node of a tree view. With lazy loading the node starts with a placeholder child and calls
    /// <see cref="LoadChildren"/> the first time it is expanded.
    /// </summary>
    public abstract class TreeViewItemViewModel : ViewModelBase
    {
        public static readonly PropertyData IsExpandedProperty = RegisterProperty<TreeViewItemViewModel, bool>(x => x.IsExpanded, false,
            (x, e) => x.OnIsExpandedChanged());

        public static readonly PropertyData IsSelectedProperty = RegisterProperty<TreeViewItemViewModel, bool>(x => x.IsSelected, false,
            (x, e) => x.OnIsSelectedChanged());

        private static readonly TreeViewItemViewModel Placeholder = new PlaceholderItem();

        /// <param name="lazyLoadChildren">Children are loaded on the first expansion.</param>
        /// <param name="supportIEditableObject">Kept for the callers; this base has no edit transaction.</param>
        /// <param name="ignoreMultipleModelsWarning">Kept for the callers; this base gives no such warning.</param>
        protected TreeViewItemViewModel(bool lazyLoadChildren, bool supportIEditableObject = true, bool ignoreMultipleModelsWarning = false)
        {
            Children = new FastObservableCollection<TreeViewItemViewModel>();
            if (lazyLoadChildren)
            {
                Children.Add(Placeholder);
            }
        }

        protected TreeViewItemViewModel(TreeViewItemViewModel parent, bool lazyLoadChildren)
            : this(lazyLoadChildren)
        {
            Parent = parent;
        }

        public TreeViewItemViewModel Parent { get; protected set; }

        public FastObservableCollection<TreeViewItemViewModel> Children { get; }

        public bool HasDummyChild => Children.Count == 1 && ReferenceEquals(Children[0], Placeholder);

        public bool IsExpanded
        {
            get => GetValue<bool>(IsExpandedProperty);
            set => SetValue(IsExpandedProperty, value);
        }

        public bool IsSelected
        {
            get => GetValue<bool>(IsSelectedProperty);
            set => SetValue(IsSelectedProperty, value);
        }

        private void OnIsExpandedChanged()
        {
            if (IsExpanded && Parent != null)
            {
                Parent.IsExpanded = true;
            }

            if (IsExpanded && HasDummyChild)
            {
                Children.Remove(Placeholder);
                LoadChildren();
            }
        }

        /// <summary>A node that becomes selected tells the tree's owner through the message mediator.</summary>
        private void OnIsSelectedChanged()
        {
            if (IsSelected)
            {
                this.GetServiceLocator().ResolveType<Catel.Messaging.IMessageMediator>().SendMessage<TreeViewItemViewModel>(this);
            }
        }

        /// <summary>Fills <see cref="Children"/>; called once, on the first expansion of a lazy node.</summary>
        protected virtual void LoadChildren()
        {
        }

        private sealed class PlaceholderItem : TreeViewItemViewModel
        {
            public PlaceholderItem()
                : base(false)
            {
            }
        }
    }
}
