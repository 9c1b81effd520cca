/*
 * Base converter for Catel view model mappings. It turns a model identifier into the matching
 * combo box entry from a collection property on the view model, and turns an entry back into its
 * identifier. The collection is found by name through reflection on each conversion, so the named
 * property must exist and hold ComboBoxViewModel items of TItemType. Subclasses supply
 * FetchIdentifier to pull the identifier out of an item.
 */
using Catel.MVVM;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Torlenex.Mvvm;

namespace Torlenex.Projects.NetStock.ViewModels.Helper;

public abstract class ComboBoxViewModelCollectionToItemConverter<TItemType, TItemIdentifier, TViewModelType> : ViewModelToModelConverterBase
    where TItemType : class
    where TViewModelType : class, IViewModel
{
    private readonly IEqualityComparer<TItemIdentifier> _identifierComparer = EqualityComparer<TItemIdentifier>.Default;
    private readonly string _collectionName;

    protected ComboBoxViewModelCollectionToItemConverter(string[] propertyNames, string collectionName) : base(propertyNames)
    {
        _collectionName = collectionName; ;
    }

    public override bool CanConvert(Type[] types, Type outType, Type viewModelType)
    {
        var comboBoxViewModelType = typeof(ComboBoxViewModel<TItemType>);
        var type = typeof(TViewModelType);
        var propertyInfo = type.GetProperty(_collectionName);
        // Every check must hold: the view model type matches exactly, the named property is
        // readable and enumerable of combo box entries, the output is a combo box entry, and there
        // is exactly one source value of the identifier type.
        return type == viewModelType
            && propertyInfo != null
            && propertyInfo.CanRead
            && typeof(IEnumerable<>).MakeGenericType(comboBoxViewModelType).IsAssignableFrom(propertyInfo.PropertyType)
            && outType == typeof(ComboBoxViewModel<TItemType>) && types.Length == 1 && types[0] == typeof(TItemIdentifier);
    }

    public override object Convert(object[] values, IViewModel viewModel)
    {
        var propertyInfo = viewModel.GetType().GetProperty(_collectionName);
        if (propertyInfo == null)
        {
            return null;
        }

        var collection = propertyInfo.GetValue(viewModel) as IEnumerable<ComboBoxViewModel<TItemType>>;
        if (collection == null)
        {
            return null;
        }

        // Uses the default equality comparer. Returns null when no entry matches and throws when
        // two entries share the identifier.
        return collection.SingleOrDefault(x => _identifierComparer.Equals(this.FetchIdentifier(x.GetValue()), (TItemIdentifier)values[0]));
    }

    public override bool CanConvertBack(Type inType, Type[] outTypes, Type viewModelType)
    {
        return (typeof(TViewModelType) == viewModelType);
    }

    public override object[] ConvertBack(object value, IViewModel viewModel)
    {
        var item = (ComboBoxViewModel<TItemType>)value;
        // A null selection reaches FetchIdentifier as a null item, so subclasses must accept null.
        return new object[] { FetchIdentifier(item is not null ? item.GetValue() : default(TItemType)) };
    }

    protected abstract TItemIdentifier FetchIdentifier(TItemType item);
}
