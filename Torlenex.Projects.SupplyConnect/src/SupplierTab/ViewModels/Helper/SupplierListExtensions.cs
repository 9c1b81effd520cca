/*
 * Builds supplier entries for combo boxes. AddSupplier makes a display label from the supplier's
 * company and person names, creates a ComboBoxViewModel around the supplier through Catel's type
 * factory, adds it to the caller's collection and returns it so the caller can select it.
 */
namespace Torlenex.Projects.SupplyConnect.SupplierTab.ViewModels.Helper
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using Catel.IoC;
    using Torlenex.JTLWawi.Modell;
    using Torlenex.Mvvm;

    /// <summary>
    /// Class SupplierListExtensions.
    /// </summary>
    internal static class SupplierListExtensions
    {
        /// <summary>
        /// Adds the supplier.
        /// </summary>
        /// <param name="this">This.</param>
        /// <param name="supplier">The supplier.</param>
        /// <returns>ComboBoxViewModel&lt;ILieferant&gt;.</returns>
        public static ComboBoxViewModel<ILieferant> AddSupplier(this ICollection<ComboBoxViewModel<ILieferant>> @this, ILieferant supplier)
        {
            // Trim removes leading and trailing spaces and pipes, so a supplier with an empty
            // Firma gives "Vorname Nachname" instead of " | Vorname Nachname", and empty person
            // names leave only the company.
            var displayName = string.Format(CultureInfo.CurrentCulture, "{0} | {1} {2}", supplier.Firma, supplier.Vorname, supplier.Nachname).Trim(' ', '|');
            var result = @this.GetTypeFactory().CreateInstanceWithParametersAndAutoCompletion<ComboBoxViewModel<ILieferant>>(displayName, supplier);
            @this.Add(result);

            return result;
        }
    }
}
