/*
 * Attached behavior that keeps a selector's SelectedItems and a bound observable collection in
 * sync in both directions. Assigning SelectedItems copies its contents into the selector and
 * subscribes to its changes. From then on, collection changes are mirrored into the selector, and
 * selection changes are mirrored into the collection. Each handler detaches both subscriptions
 * before copying and reattaches them afterwards, so its own copy does not fire the opposite
 * handler and loop back.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Interactivity;

namespace Torlenex.Projects.NetStock.ViewModels.Helper
{
    public class SelectedItemsBehavior : Behavior<MultiSelector>
    {
        private MultiSelector ComboBox => this.AssociatedObject;

        public static readonly DependencyProperty SelectedItemsProperty = DependencyProperty.Register("SelectedItems", typeof(INotifyCollectionChanged), typeof(SelectedItemsBehavior), new PropertyMetadata(OnSelectedItemsPropertyChanged));

        public INotifyCollectionChanged SelectedItems
        {
            get { return (INotifyCollectionChanged)GetValue(SelectedItemsProperty); }
            set { SetValue(SelectedItemsProperty, value); }
        }

        /// <summary>
        /// Runs when the binding assigns a collection. Only a value implementing
        /// INotifyCollectionChanged starts the sync; any other value leaves everything as it is.
        /// </summary>
        private static void OnSelectedItemsPropertyChanged(DependencyObject target, DependencyPropertyChangedEventArgs args)
        {
            if (args.NewValue is INotifyCollectionChanged newValue)
            {
                ((SelectedItemsBehavior)target).UpdateTransfer(args.NewValue);
                newValue.CollectionChanged += ((SelectedItemsBehavior)target).ContextSelectedItems_CollectionChanged;
            }
        }

        private void UpdateTransfer(object items)
        {
            ComboBox.SelectionChanged -= ComboSelectionChanged;
            // The bound collection replaces the selector's current selection. If the collection is
            // not an IList, Transfer returns without copying.
            Transfer(items as IList, ComboBox.SelectedItems);
            // SelectionChanged is detached while copying and attached once afterwards, so repeated
            // assignments keep a single handler.
            ComboBox.SelectionChanged += ComboSelectionChanged;
        }

        protected override void OnAttached()
        {
            base.OnAttached();
        }

        private void ContextSelectedItems_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Add and Remove apply only the changed items, while the other actions rebuild the
            // whole selection from the collection. Example: removing one of three bound items
            // removes just that item from the selector.
            this.UnsubscribeFromEvents();
            switch (e.Action)
            {
                case NotifyCollectionChangedAction.Add:
                    TransferAdd(e.NewItems, ComboBox.SelectedItems);
                    break;
                case NotifyCollectionChangedAction.Remove:
                    TransferRemove(e.OldItems, ComboBox.SelectedItems);
                    break;
                case NotifyCollectionChangedAction.Replace:
                case NotifyCollectionChangedAction.Move:
                case NotifyCollectionChangedAction.Reset:
                    Transfer(this.SelectedItems as IList, ComboBox.SelectedItems);
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }
            this.SubscribeToEvents();
        }

        private void ComboSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            this.UnsubscribeFromEvents();

            // Pure additions or pure removals are applied item by item. A change with both added
            // and removed items, such as switching a single selection, replaces the collection's
            // contents with the selector's full selection.
            if (e.AddedItems.Count > 0 && e.RemovedItems.Count == 0)
            {
                TransferAdd(e.AddedItems, this.SelectedItems as IList);
            }
            else if (e.AddedItems.Count == 0 && e.RemovedItems.Count > 0)
            {
                TransferRemove(e.RemovedItems, this.SelectedItems as IList);
            }
            else
            {
                Transfer(ComboBox.SelectedItems, this.SelectedItems as IList);
            }
            this.SubscribeToEvents();
        }

        private void SubscribeToEvents()
        {
            ComboBox.SelectionChanged += ComboSelectionChanged;
            if (this.SelectedItems is not null)
            {
                this.SelectedItems.CollectionChanged += ContextSelectedItems_CollectionChanged;
            }
        }

        private void UnsubscribeFromEvents()
        {
            ComboBox.SelectionChanged -= ComboSelectionChanged;
            if (this.SelectedItems is not null)
            {
                this.SelectedItems.CollectionChanged -= ContextSelectedItems_CollectionChanged;
            }
        }

        /// <summary>
        /// A null source or target is ignored, which also covers a bound collection that is not an
        /// IList.
        /// </summary>
        private static void TransferRemove(IList source, IList target)
        {
            if (source is null || target is null)
            {
                return;
            }

            foreach (var item in source)
            {
                target.Remove(item);
            }
        }

        private static void TransferAdd(IList source, IList target)
        {
            if (source is null || target is null)
            {
                return;
            }

            foreach (var item in source)
            {
                target.Add(item);
            }
        }

        public static void Transfer(IList source, IList target)
        {
            if (source is null || target is null)
            {
                return;
            }

            // Target items are copied to a separate list first, because removing from a list while
            // enumerating it fails for common list types.
            IList itemsRemove = new List<object>();
            foreach (var item in target)
            {
                itemsRemove.Add(item);
            }

            foreach (var item in itemsRemove)
            {
                target.Remove(item);
            }

            foreach (var item in source)
            {
                target.Add(item);
            }
        }
    }
}
