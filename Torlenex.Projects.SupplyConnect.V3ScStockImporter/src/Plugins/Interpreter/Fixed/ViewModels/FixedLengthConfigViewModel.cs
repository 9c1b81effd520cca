/*
 * View model for the fixed-width settings dialog. It loads the width text from the supplier
 * properties with the same default as the provider. Each change to the text is reparsed into a
 * per-column list and a total record size for display. Validation reports an error when no width
 * parses, and saving writes the raw text back before the base save runs.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Threading.Tasks;
using Catel.Collections;
using JetBrains.Annotations;
using Torlenex.Projects.SupplyConnect.Data;
using Torlenex.Projects.SupplyConnect.ViewModels;
using Torlenex.Mvvm;

namespace Torlenex.Projects.SupplyConnect.V3ScStockImporter.Plugins.Interpreter.Fixed.ViewModels
{
    internal class FixedLengthConfigViewModel : FlatFileConfigViewModel, IFixedDialogWindow
    {
        public FixedLengthConfigViewModel([NotNull] SupplierModel model) : base(model)
        {
            // Uses the same key and default "100" as FixedLengthDataTableProvider, so both read
            // the same setting.
            RowDefinition = model.Properties.GetProperty("DataProviderFixedLengthProperty", "100");
        }

        #region Properties

        public static readonly Catel.Data.PropertyData ColumnSizeProperty = RegisterProperty<FixedLengthConfigViewModel, FastObservableCollection<FixedLengthData>>(x => x.ColumnSize, () => new FastObservableCollection<FixedLengthData>());

        public FastObservableCollection<FixedLengthData> ColumnSize => GetValue<FastObservableCollection<FixedLengthData>>(ColumnSizeProperty);

        /// <summary>
        /// The change callback keeps ColumnSize and RowSize in step with the text.
        /// </summary>
        public static readonly Catel.Data.PropertyData RowDefinitionProperty = RegisterProperty<FixedLengthConfigViewModel, string>(x => x.RowDefinition, null, (x, e) => x.RowDefinitionChanged());

        [MinLength(1)]
        public string RowDefinition
        {
            get { return GetValue<string>(RowDefinitionProperty); }
            set { SetValue(RowDefinitionProperty, value); }
        }


        public static readonly Catel.Data.PropertyData RowSizeProperty = RegisterProperty<FixedLengthConfigViewModel, int>(x => x.RowSize, 0);

        public int RowSize
        {
            get { return GetValue<int>(RowSizeProperty); }
            set { SetValue(RowSizeProperty, value); }
        }

        /// <summary>
        /// Leaves the previous list and size untouched when no entry parses; "10,20,5" gives
        /// "Spalte 1"/10, "Spalte 2"/20, "Spalte 3"/5 and RowSize 35.
        /// </summary>
        private void RowDefinitionChanged()
        {
            var cols = FixedLengthDataTableProvider.GetColumns(RowDefinition, out var okay);
            if (!okay)
                return;

            // Suspending notifications lets bound views refresh once for the whole rebuild instead
            // of once per Clear and Add.
            using (ColumnSize.SuspendChangeNotifications())
            {
                ColumnSize.Clear();
                var i = 1;
                foreach (var c in cols)
                    ColumnSize.Add(new FixedLengthData(i++, c));
            }

            RowSize = cols.Sum();
        }

        #endregion
        /// <summary>
        /// Uses only the okay flag, so text such as ",;" with no integer fails validation.
        /// </summary>
        protected override void ValidateFields(List<Catel.Data.IFieldValidationResult> validationResults)
        {
            FixedLengthDataTableProvider.GetColumns(RowDefinition, out var okay);
            if (!okay)
                validationResults.Add(Catel.Data.FieldValidationResult.CreateError(RowDefinitionProperty, "Die Spalten Definition ist fehlerhaft, Sie darf nur aus Ganzzahlen, für die Spaltenlänge getrennt von Komma (,) bestehen"));
            

            base.ValidateFields(validationResults);
        }

        /// <summary>
        /// Stores the raw text, not the parsed widths, which the provider parses again when
        /// reading.
        /// </summary>
        protected override Task<bool> SaveAsync()
        {
            Model.Properties.SetProperty("DataProviderFixedLengthProperty", RowDefinition);
            return base.SaveAsync();
        }

        /// <summary>
        /// One display row pairing a column label with its width.
        /// </summary>
        public class FixedLengthData
        {
            public FixedLengthData(int columnNumber, int size)
            {
                ColumnNumber = $"Spalte {columnNumber}";
                Length = size;
            }

            public string ColumnNumber { get; }
            public int Length { get; }
        }
    }
}
