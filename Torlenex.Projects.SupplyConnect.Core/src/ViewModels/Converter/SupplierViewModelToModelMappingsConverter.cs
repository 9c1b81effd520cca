/*
 * Maps a nullable supplier id on the model to a supplier object on the view model, and back again.
 * The supplier is looked up among the active suppliers of the tenant that the login manager
 * reports.
 */
using Catel.IoC;
using JetBrains.Annotations;
using Torlenex.Core.Database;
using Torlenex.JTLWawi;
using Torlenex.JTLWawi.Modell;
using System;
using System.Linq;

namespace Torlenex.Projects.SupplyConnect.ViewModels.Converter
{
    using Catel.MVVM;

    internal class SupplierViewModelToModelMappingsConverter : DefaultViewModelToModelMappingConverter
    {

        public SupplierViewModelToModelMappingsConverter([NotNull] string[] propertyNames) : base(propertyNames)
        {
        }

        public override bool CanConvert(Type[] types, Type outType, Type viewModelType)
        {
            return types.All(x => x == typeof(int?)) && outType == typeof(ILieferant);
        }

        public override bool CanConvertBack(Type inType, Type[] outTypes, Type viewModelType)
        {
            return outTypes.All(x => x == typeof(int?)) && inType == typeof(ILieferant);
        }

        public override object Convert(object[] values, IViewModel viewModel)
        {
            var jtlWawiDatabaseService = this.GetDependencyResolver().Resolve<IJtlWawiDatabaseService>();
            var loginManager = this.GetDependencyResolver().Resolve<Torlenex.JTLWawi.Services.ILoginManager>();

            // OfType skips null entries, so if no value is non-null the id is null and the method
            // returns null.
            var supplierId = values.OfType<int?>().FirstOrDefault();
            if (!supplierId.HasValue)
            {
                return null;
            }

            using (var context = jtlWawiDatabaseService.GetElementByTenant<ISupplierService>(loginManager.LogtinTenant))
            {
                // Only active suppliers are searched, so an unknown or inactive id gives null.
                // SingleOrDefault throws if more than one supplier matches.
                return context.ActiveSuppliers.SingleOrDefault(x => x.LieferantId == supplierId.Value);
            }
        }

        public override object[] ConvertBack(object value, IViewModel viewModel)
        {
            // A null value, or one that is not an ILieferant, maps back to a single null id.
            return new object[] { (value as ILieferant)?.LieferantId };
        }
    }
}
