// Small working replacement for Catel.Core, written from the callers: an observable collection that
// adds and removes ranges with one reset notification and can hold its notifications back.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;

namespace Catel.Collections
{
    public class FastObservableCollection<T> : ObservableCollection<T>
    {
        private int _suspensionCount;
        private bool _changedWhileSuspended;

        public FastObservableCollection()
        {
        }

        public FastObservableCollection(IEnumerable<T> collection)
            : base(collection)
        {
        }

        /// <summary>
        /// Stored but never read in this stub, so setting it changes nothing; in Catel, setting it
        /// makes the collection raise its change notifications on the UI thread dispatcher.
        /// </summary>
        public bool AutomaticallyDispatchChangeNotifications { get; set; }

        public void AddItems(IEnumerable<T> collection)
        {
            using (SuspendChangeNotifications())
            {
                foreach (var item in collection.ToList())
                {
                    Add(item);
                }
            }
        }

        public void RemoveItems(IEnumerable<T> collection)
        {
            using (SuspendChangeNotifications())
            {
                foreach (var item in collection.ToList())
                {
                    Remove(item);
                }
            }
        }

        /// <summary>Holds notifications back until the token is disposed, then raises one reset.</summary>
        public IDisposable SuspendChangeNotifications()
        {
            return new DisposableToken<FastObservableCollection<T>>(this, x => x.Instance._suspensionCount++, x =>
            {
                var collection = x.Instance;
                if (--collection._suspensionCount == 0 && collection._changedWhileSuspended)
                {
                    collection._changedWhileSuspended = false;
                    collection.OnPropertyChanged(new PropertyChangedEventArgs(nameof(Count)));
                    collection.OnPropertyChanged(new PropertyChangedEventArgs("Item[]"));
                    collection.OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
                }
            });
        }

        protected override void OnCollectionChanged(NotifyCollectionChangedEventArgs e)
        {
            if (_suspensionCount > 0)
            {
                _changedWhileSuspended = true;
                return;
            }

            base.OnCollectionChanged(e);
        }

        protected override void OnPropertyChanged(PropertyChangedEventArgs e)
        {
            if (_suspensionCount > 0)
            {
                return;
            }

            base.OnPropertyChanged(e);
        }
    }
}
