/*
 * Turns a nullable CategoryState into a German status label for display, with an empty string when
 * no state is set.
 */
using System;
using Catel.MVVM.Converters;
using Torlenex.Core.Saver;

namespace Torlenex.Projects.JobLog.Converters
{
    /// <summary>
    /// Converter für die CategoryView for Categories.orm
    /// </summary>
    internal class CategoryStateConverter : ValueConverterBase<CategoryState?>
    {
        protected override object Convert(CategoryState? value, Type targetType, object parameter)
        {
            // A null state returns an empty string before the switch, so only non-null values that
            // are not one of the three named states can throw.
            if (!value.HasValue) return string.Empty;
            switch (value.GetValueOrDefault())
            {
                case CategoryState.New:
                    return "Neu Erstellt";
                case CategoryState.ExistingUnModified:
                    return "Vorhanden, übersprungen";
                case CategoryState.ExistingModified:
                    return "Vorhanden, aktuallisiert";
                default:
                    // Any value outside the three named states, such as an integer cast to the
                    // enum, throws instead of showing a blank label.
                    throw new ArgumentOutOfRangeException(nameof(value), value, null);
            }
        }
    }
}
