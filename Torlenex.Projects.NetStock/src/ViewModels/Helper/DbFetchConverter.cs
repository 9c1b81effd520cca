/*
 * Base converter that maps a single primary key of type TPk to a combo box entry fetched by the
 * subclass, and maps a selected entry back to its key. The type checks are sealed, so subclasses
 * only supply FetchFromDatabase and FetchKey.
 */
using Catel.MVVM;
using System;
using System.Linq;
using Torlenex.Mvvm;

namespace Torlenex.Projects.NetStock.ViewModels.Helper
{
    public abstract class DbFetchConverter<TModel, TPk> : ViewModelToModelConverterBase
        where TModel : class
    {
        protected DbFetchConverter(string[] propertyNames) : base(propertyNames)
        {
        }

        public sealed override bool CanConvert(Type[] types, Type outType, Type viewModelType)
        {
            return (outType == typeof(ComboBoxViewModel<TModel>)) && (types.Length == 1) && (types.First() == typeof(TPk));
        }

        public override object Convert(object[] values, IViewModel viewModel)
        {
            var first = (TPk)values.First();
            return this.FetchFromDatabase(first);
        }

        protected abstract ComboBoxViewModel<TModel> FetchFromDatabase(TPk pk);

        public sealed override bool CanConvertBack(Type inType, Type[] outTypes, Type viewModelType)
        {
            return (inType == typeof(ComboBoxViewModel<TModel>)) && (outTypes.Length == 1) && (outTypes.First() == typeof(TPk));
        }

        public sealed override object[] ConvertBack(object value, IViewModel viewModel)
        {
            var cbValue = value as ComboBoxViewModel<TModel>;
            // A null value, or one that is not a ComboBoxViewModel of TModel, reaches FetchKey as
            // a null model, so FetchKey decides the key for an empty selection.
            return new object[] { this.FetchKey(cbValue is not null ? cbValue.GetValue() : default(TModel)) };
        }

        protected abstract TPk FetchKey(TModel model);
    }
}
