using System;
using System.Collections.Generic;
using Catel.MVVM;

namespace Torlenex.Mvvm
{
    /// <summary>
    /// Maps a model value to the entry with that value in the view model's collection named
    /// <c>collectionName</c>, and the selected entry back to its value.
    /// </summary>
    public class ComboBoxViewModelToModelConverter<T, TViewModelType> : ComboBoxViewModelCollectionToItemConverter<T, T, TViewModelType>
        where TViewModelType : class, IViewModel
    {
        public ComboBoxViewModelToModelConverter(string[] propertyNames, string collectionName)
            : base(propertyNames, collectionName)
        {
        }

        protected override T FetchIdentifier(T item) => item;
    }
}
