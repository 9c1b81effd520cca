/*
 * Maps a nullable ProductState to a German status label for display through Catel's value
 * converter base, and returns an empty string when no state is set.
 */
using System;
using Catel.MVVM.Converters;
using Torlenex.Core.Store;
using Torlenex.Core.Store.Model;

namespace Torlenex.Projects.JobLog.Converters
{
    /// <summary>
    /// Converter für die ProductView for Products.orm
    /// </summary>
    internal class ProductStateConverter : ValueConverterBase<ProductState?>
    {
        protected override object Convert(ProductState? value, Type targetType, object parameter)
        {
            if (!value.HasValue) return string.Empty;
            // Unknown maps to its own text; values outside the listed members throw.
            switch (value.GetValueOrDefault())
            {
                case ProductState.Unkown:
                    return "Unbekannt";
                // New, ExistingUnModified and ExistingModified get the same labels as in
                // CategoryStateConverter, so both views show matching wording.
                case ProductState.New:
                    return "Neu Erstellt";
                case ProductState.ExistingUnModified:
                    return "Vorhanden, übersprungen";
                case ProductState.ExistingModified:
                    return "Vorhanden, aktuallisiert";
                // A cast integer with no named member, such as (ProductState)99, lands here and
                // raises an exception that carries that value.
                default:
                    throw new ArgumentOutOfRangeException(nameof(value), value, null);
            }
        }
    }
}
