/*
 * Gives an ObservableCollection a read-only wrapper typed as IObservableReadOnlyCollection.
 * Callers can index, enumerate and subscribe to change notifications, but they cannot modify the
 * list. The private class derives from ReadOnlyObservableCollection, whose events are protected,
 * and re-exposes them through explicit interface implementations.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;

namespace Torlenex.Utils.Collection
{
	/// <summary>A read-only view of an observable collection that passes its change events on.</summary>
	public interface IObservableReadOnlyCollection<T> : IReadOnlyList<T>, INotifyCollectionChanged, INotifyPropertyChanged
	{
	}

	public static class ObservableReadOnlyCollectionExtensions
	{
		public static IObservableReadOnlyCollection<T> AsReadOnly<T>(this ObservableCollection<T> collection)
			=> new ObservableReadOnlyCollection<T>(collection);

		private sealed class ObservableReadOnlyCollection<T> : ReadOnlyObservableCollection<T>, IObservableReadOnlyCollection<T>
		{
			public ObservableReadOnlyCollection(ObservableCollection<T> list)
				: base(list)
			{
			}

			/// <summary>
			/// Subscribing through the interface forwards to the base class's protected event,
			/// which relays changes made to the wrapped collection.
			/// </summary>
			event NotifyCollectionChangedEventHandler INotifyCollectionChanged.CollectionChanged
			{
				add => CollectionChanged += value;
				remove => CollectionChanged -= value;
			}

			event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
			{
				add => PropertyChanged += value;
				remove => PropertyChanged -= value;
			}
		}
	}
}
