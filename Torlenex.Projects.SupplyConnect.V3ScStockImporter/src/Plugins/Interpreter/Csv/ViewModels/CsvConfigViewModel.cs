/*
 * Edits a supplier's CSV interpreter settings. The constructor loads delimiter, quote, header flag
 * and first row from the supplier's plugin properties, using ';', a double quote, true and 0 when
 * a key is missing. SaveAsync writes the four values back before the base saves.
 */
using System.Threading.Tasks;
using JetBrains.Annotations;
using Torlenex.Projects.SupplyConnect.Data;
using Torlenex.Projects.SupplyConnect.ViewModels;

namespace Torlenex.Projects.SupplyConnect.V3ScStockImporter.Plugins.Interpreter.Csv.ViewModels
{
    /// <summary>
    /// The CSV interpreter's settings dialog: the same property keys and defaults as <see cref="CsvDataTableProvider"/> reads.
    /// </summary>
    internal class CsvConfigViewModel : FlatFileConfigViewModel
    {
        public CsvConfigViewModel([NotNull] SupplierModel model) : base(model)
        {
            Delimiter = model.Properties.GetProperty(Statics.DataProviderCsvDelimiterProperty, ";");
            Quote = model.Properties.GetProperty(Statics.DataProviderCsvQuoteProperty, '\"');
            HasHeader = model.Properties.GetProperty(Statics.DataProviderCsvHasHeaderProperty, true);
            // No range check is made here or on save, so any integer entered is stored as is.
            FromRow = model.Properties.GetProperty(Statics.DataProviderCsvFromRowProperty, 0);
        }

        public string Delimiter { get; set; }

        public char Quote { get; set; }

        public bool HasHeader { get; set; }

        public int FromRow { get; set; }

        /// <summary>
        /// The values are set on the model before base.SaveAsync runs, so whatever the base
        /// persists already holds them.
        /// </summary>
        protected override Task<bool> SaveAsync()
        {
            Model.Properties.SetProperty(Statics.DataProviderCsvDelimiterProperty, Delimiter);
            Model.Properties.SetProperty(Statics.DataProviderCsvQuoteProperty, Quote);
            Model.Properties.SetProperty(Statics.DataProviderCsvHasHeaderProperty, HasHeader);
            Model.Properties.SetProperty(Statics.DataProviderCsvFromRowProperty, FromRow);
            return base.SaveAsync();
        }
    }
}
