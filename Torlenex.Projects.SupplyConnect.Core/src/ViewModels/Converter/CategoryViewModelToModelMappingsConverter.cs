/*
 * Maps a nullable category id on the model to a category object on the view model, and back again.
 * The category is loaded from the database of the tenant returned by GetElementByLogtinTenant.
 */
using Catel.IoC;
using Torlenex.Core.Database;
using Torlenex.JTLWawi;
using Torlenex.JTLWawi.Modell;
using System;
using System.Linq;

namespace Torlenex.Projects.SupplyConnect.ViewModels.Converter
{
    using Catel.MVVM;

    internal class CategoryViewModelToModelMappingsConverter : DefaultViewModelToModelMappingConverter
    {
        public CategoryViewModelToModelMappingsConverter(string[] propertyNames) : base(propertyNames)
        {
        }

        public override bool CanConvert(Type[] types, Type outType, Type viewModelType)
        {
            // Applies only when every model property is int? and the view model property is
            // IKategorie.
            return types.All(x => x == typeof(int?)) && outType == typeof(IKategorie);
        }

        public override bool CanConvertBack(Type inType, Type[] outTypes, Type viewModelType)
        {
            return outTypes.All(x => x == typeof(int?)) && inType == typeof(IKategorie);
        }

        public override object Convert(object[] values, IViewModel viewModel)
        {
            var jtlWawiDatabaseService = this.GetDependencyResolver().Resolve<IJtlWawiDatabaseService>();

            // OfType skips null entries, so if no value is non-null the id is null and the method
            // returns null.
            var categoryId = values.OfType<int?>().FirstOrDefault();
            if (!categoryId.HasValue)
            {
                return default(IKategorie);
            }

            using (var context = jtlWawiDatabaseService.GetElementByLogtinTenant<IProductService>())
            {
                // Finds the category by id. SingleOrDefault gives null when no category matches
                // and throws if more than one matches.
                var category = context.Kategorien.AsQueryable().SingleOrDefault(x => x.KategorieId == categoryId);
                // Called while the context is still open, before the using block disposes it.
                category?.GetDefaultLanguage();
                return category;
            }
        }

        public override object[] ConvertBack(object value, IViewModel viewModel)
        {
            // A null value, or one that is not an IKategorie, maps back to a single null id.
            return new object[] {(value as IKategorie)?.KategorieId};
        }
    }
}
