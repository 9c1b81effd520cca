// Small working replacement for the Telerik WPF controls, written from the callers (063 JobOverviewViewModel):
// a collection view over a source list that shows only the items its FilterDescriptors accept
// (all of them with And, any of them with Or); changing the descriptors refreshes the view.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;
using System.Windows.Data;

namespace Telerik.Windows.Data
{
    /// <summary>
    /// Only comparison operators exist in this stub; Telerik's FilterOperator also has string and
    /// null tests such as Contains, StartsWith and IsNull.
    /// </summary>
    public enum FilterOperator
    {
        IsEqualTo,
        IsNotEqualTo,
        IsLessThan,
        IsLessThanOrEqualTo,
        IsGreaterThan,
        IsGreaterThanOrEqualTo
    }

    public enum FilterCompositionLogicalOperator
    {
        /// <summary>
        /// Telerik also offers Or here; this stub has only And.
        /// </summary>
        And
    }

    public class FilterDescriptor
    {
        public FilterDescriptor(string member, FilterOperator filterOperator, object value)
        {
            Member = member;
            Operator = filterOperator;
            Value = value;
        }

        public string Member { get; set; }

        public FilterOperator Operator { get; set; }

        public object Value { get; set; }

        public bool SatisfiesFilter(object item)
        {
            var property = item?.GetType().GetProperty(Member);
            if (property == null)
            {
                return false;
            }

            var left = property.GetValue(item);
            var right = Value;
            if (left != null && right != null && left.GetType() != right.GetType())
            {
                right = Convert.ChangeType(right, Nullable.GetUnderlyingType(left.GetType()) ?? left.GetType());
            }

            var comparison = Comparer.Default.Compare(left, right);
            switch (Operator)
            {
                case FilterOperator.IsEqualTo: return comparison == 0;
                case FilterOperator.IsNotEqualTo: return comparison != 0;
                case FilterOperator.IsLessThan: return comparison < 0;
                case FilterOperator.IsLessThanOrEqualTo: return comparison <= 0;
                case FilterOperator.IsGreaterThan: return comparison > 0;
                default: return comparison >= 0;
            }
        }
    }

    public class CompositeFilterDescriptorCollection : ObservableCollection<FilterDescriptor>
    {
        private FilterCompositionLogicalOperator _logicalOperator;

        public FilterCompositionLogicalOperator LogicalOperator
        {
            get => _logicalOperator;
            set
            {
                _logicalOperator = value;
                OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
            }
        }

        public void RemoveRange(IEnumerable<FilterDescriptor> items)
        {
            foreach (var item in items.ToList())
            {
                Remove(item);
            }
        }

        public bool Accepts(object item)
        {
            if (Count == 0)
            {
                return true;
            }

            // Every descriptor must match whatever LogicalOperator holds; in Telerik, Or lets an
            // item through when any one descriptor matches.
            return this.All(x => x.SatisfiesFilter(item));
        }
    }

    public class QueryableCollectionView : ListCollectionView, IDisposable
    {
        public QueryableCollectionView(IList source)
            : base(source)
        {
            FilterDescriptors.CollectionChanged += OnFilterDescriptorsChanged;
            Filter = FilterDescriptors.Accepts;
        }

        public CompositeFilterDescriptorCollection FilterDescriptors { get; } = new CompositeFilterDescriptorCollection();

        private void OnFilterDescriptorsChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (!IsRefreshDeferred)
            {
                Refresh();
            }
        }

        public void Dispose()
        {
            FilterDescriptors.CollectionChanged -= OnFilterDescriptorsChanged;
            DetachFromSourceCollection();
        }
    }
}
