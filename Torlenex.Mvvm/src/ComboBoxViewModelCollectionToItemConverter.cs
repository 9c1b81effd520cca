/*
 * Converts between a model identifier and the matching entry of a combo-box collection on the view
 * model, for Catel's view-model-to-model mapping. CanConvert uses reflection to check that the
 * view model type matches and has a readable collection of ComboBoxViewModel<TItemType> under the
 * configured name. Convert looks that collection up on each call and returns the entry whose
 * identifier equals the single incoming value. ConvertBack returns the identifier of the selected
 * entry. In both directions the identifier comes from the subclass's FetchIdentifier.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Catel.MVVM;
using Catel.MVVM.Converters;

namespace Torlenex.Mvvm
{
    /// <summary>
    /// Maps a single identifier property on the model to the matching entry of a combo-box collection
    /// exposed by the view model under the given property name (the same job as the NetStock helper
    /// of that name, for Core and the plug-ins).
    /// </summary>
    public abstract class ComboBoxViewModelCollectionToItemConverter<TItemType, TItemIdentifier, TViewModelType> : ViewModelToModelConverterBase
        where TViewModelType : class, IViewModel
    {
        private readonly IEqualityComparer<TItemIdentifier> _identifierComparer = EqualityComparer<TItemIdentifier>.Default;
        /// <summary>
        /// Name of the view model property that holds the combo-box entries, resolved by reflection
        /// at conversion time.
        /// </summary>
        private readonly string _collectionName;

        protected ComboBoxViewModelCollectionToItemConverter(string[] propertyNames, string collectionName)
            : base(propertyNames)
        {
            _collectionName = collectionName;
        }

        public override bool CanConvert(Type[] types, Type outType, Type viewModelType)
        {
            var comboBoxViewModelType = typeof(ComboBoxViewModel<TItemType>);
            var type = typeof(TViewModelType);
            var propertyInfo = type.GetProperty(_collectionName);
            // Types are compared with ==, so the output type must be exactly
            // ComboBoxViewModel<TItemType>, and there must be exactly one source property of
            // exactly TItemIdentifier.
            return type == viewModelType
                   && propertyInfo != null
                   && propertyInfo.CanRead
                   && typeof(IEnumerable<>).MakeGenericType(comboBoxViewModelType).IsAssignableFrom(propertyInfo.PropertyType)
                   && outType == comboBoxViewModelType && types.Length == 1 && types[0] == typeof(TItemIdentifier);
        }

        public override object Convert(object[] values, IViewModel viewModel)
        {
            // A missing property, or a value that is not such a collection, gives null here and
            // leaves the selection empty.
            var collection = viewModel.GetType().GetProperty(_collectionName)?.GetValue(viewModel) as IEnumerable<ComboBoxViewModel<TItemType>>;
            if (collection == null)
            {
                return null;
            }

            // SingleOrDefault gives null when no entry matches and throws when two entries share
            // the identifier.
            return collection.SingleOrDefault(x => _identifierComparer.Equals(FetchIdentifier(x.GetValue()), (TItemIdentifier)values[0]));
        }

        public override bool CanConvertBack(Type inType, Type[] outTypes, Type viewModelType) => typeof(TViewModelType) == viewModelType;

        public override object[] ConvertBack(object value, IViewModel viewModel)
        {
            var item = (ComboBoxViewModel<TItemType>)value;
            // A cleared selection writes back the identifier of default(TItemType); with
            // ComboBoxViewModelToModelConverter<int, …> that is 0.
            return new object[] { FetchIdentifier(item != null ? item.GetValue() : default(TItemType)) };
        }

        protected abstract TItemIdentifier FetchIdentifier(TItemType item);
    }
}
