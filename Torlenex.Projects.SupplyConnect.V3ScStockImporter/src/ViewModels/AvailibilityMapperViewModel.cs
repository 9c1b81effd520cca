/*
 * Dialog view model for editing a supplier's availability mapping rows, each with a name, a regex
 * and a default stock, stored on the supplier as one serialized string. The constructor turns the
 * saved DynamicAvailibility array into row view models and always appends one blank row. As soon
 * as that blank row is edited, a new blank row is added, so there is always a free row for a new
 * entry. SaveAsync saves every row, ignores failures of rows that are still blank, and writes the
 * non-blank rows back under the same key.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using Catel.Collections;
using Catel.Data;
using Catel.MVVM;
using JetBrains.Annotations;
using System.Threading.Tasks;
using Torlenex.Core.ViewModels;
using Torlenex.Mvvm;
using Torlenex.Projects.SupplyConnect.Data;
using Torlenex.Projects.SupplyConnect.ViewModels;
using Torlenex.Utils.Service;
using ISerializerService = Torlenex.Utils.Service.ISerializerService;
using Torlenex.Projects.SupplyConnect.V3ScStockImporter.Data;
using Torlenex.Projects.SupplyConnect.V3ScStockImporter.Model;
using System.Windows.Input;
using Catel.IoC;

namespace Torlenex.Projects.SupplyConnect.V3ScStockImporter.ViewModels
{
    internal class AvailibilityMapperViewModel : ViewModelBase, IFixedDialogWindow, IOkCancelModeViewModel
    {
        private readonly ISerializerService _serializerService;

        public AvailibilityMapperViewModel([NotNull] SupplierModel model, [NotNull] ISerializerService serializerService)
        {
            if (model == null) throw new ArgumentNullException(nameof(model));
            if (serializerService is null) throw new ArgumentNullException(nameof(serializerService));
            Model = model;
            _serializerService = serializerService;

            // A null or empty value means no mapping has been saved yet, and then only the blank
            // row is shown.
            var availibilities = Model.Properties.GetProperty(Statics.DataProviderAvailibilityMappingProperty);

            // Suspending notifications makes the bulk add raise one collection change instead of
            // one per loaded row.
            using (Availibilities.SuspendChangeNotifications())
            {
                if (!string.IsNullOrEmpty(availibilities))
                {
                    var mapperInstance = serializerService.Deserialize<DynamicAvailibility[]>(availibilities);

                    Availibilities.AddItems(mapperInstance.Select(x=>this.GetTypeFactory()
                        .CreateInstanceWithParametersAndAutoCompletion<AvailibitlityViewModel>(new DynamicAvailibilityModel(x))
                    ));
                }
            }

            // Created without arguments, so it starts new and not dirty, and counts as
            // IsEmptyInstance. Only this trailing row is subscribed; loaded rows never trigger
            // growth.
            Availibilities.Add(this.GetTypeFactory().CreateInstanceWithParametersAndAutoCompletion<AvailibitlityViewModel>(Array.Empty<object>()));
            Availibilities.Last().PropertyChanged += Wrapper_CollectionItemPropertyChanged;
        }

        public FastObservableCollection<AvailibitlityViewModel> Availibilities
        {
            get { return GetValue<FastObservableCollection<AvailibitlityViewModel>>(AvailibilitiesProperty); }
        }

        public static readonly PropertyData AvailibilitiesProperty = RegisterProperty(nameof(Availibilities), () => new FastObservableCollection<AvailibitlityViewModel>());

        [Model]
        public SupplierModel Model
        {
            get { return GetValue<SupplierModel>(ModelProperty); }
            private set { SetValue(ModelProperty, value); }
        }

        public static readonly PropertyData ModelProperty = RegisterProperty(nameof(Model), typeof(SupplierModel));

        /// <summary>
        /// Any property change on the subscribed row ends up here. Example: with rows A, B and a
        /// blank row, typing a name in the blank row makes it dirty, so no row is empty any more.
        /// The handler then unsubscribes that row and appends and subscribes a fresh blank row.
        /// </summary>
        private void Wrapper_CollectionItemPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (!Availibilities.Any(x => x.IsEmptyInstance))
            {
                // Guards Last against an empty collection; detaching the old row ensures only the
                // current blank row drives growth.
                if (Availibilities.Any())
                    Availibilities.Last().PropertyChanged -= Wrapper_CollectionItemPropertyChanged;
                Availibilities.Add(this.GetTypeFactory().CreateInstanceWithParametersAndAutoCompletion<AvailibitlityViewModel>(Array.Empty<object>()));
                Availibilities.Last().PropertyChanged += Wrapper_CollectionItemPropertyChanged;
            }
        }

        /// <summary>
        /// Created once on first access and reused afterwards.
        /// </summary>
        public ICommand RemoveCommand => _removeCommand ??= new Command<AvailibitlityViewModel>(OnRemoveCommandExecute);

        private ICommand _removeCommand;

        private void OnRemoveCommandExecute(AvailibitlityViewModel availability)
        {
            Availibilities.Remove(availability);
        }

        /// <summary>
        /// Returns false and leaves the supplier property unchanged when base validation fails or
        /// any non-blank row fails to save.
        /// </summary>
        protected override async Task<bool> SaveAsync()
        {
            if (!await base.SaveAsync().ConfigureAwait(false))
                return false;

            UpdateExplicitViewModelToModelMappings();
            // A snapshot keeps the row indices aligned with the results even if the collection
            // changes during the await.
            var rows = Availibilities.ToArray();
            // All rows save concurrently, and Task.WhenAll keeps input order, so results[i]
            // belongs to rows[i].
            var results = await Task.WhenAll(rows.Select(x=>x.SaveViewModelAsync())).ConfigureAwait(false);
            if (rows.Where((x, i) => !results[i] && !x.IsEmptyInstance).Any())
                return false;

            // Blank rows are left out; WrappedData is the DynamicAvailibility each row model was
            // built around.
            var data = Availibilities.Where(x=>!x.IsEmptyInstance).Select(x=>x.Model.WrappedData).ToArray();

            var dataSer = _serializerService.Serialize(data);

            // Replaces the whole previous mapping string; with no non-blank rows, an empty array
            // is still serialized and stored.
            Model.Properties.SetProperty(Statics.DataProviderAvailibilityMappingProperty, dataSer);

            return true;
        }
    }
    
    /// <summary>
    /// One mapping row, either loaded from a saved DynamicAvailibility or created blank as the
    /// trailing entry row.
    /// </summary>
    internal class AvailibitlityViewModel : ViewModelBase
    {
        private readonly bool _isNewInstance;
        /// <summary>
        /// Validation is suspended so an untouched blank row shows no Required errors, and IsDirty
        /// is reset after the model is created so the row starts as IsEmptyInstance.
        /// </summary>
        public AvailibitlityViewModel()
        {
            SuspendValidation = true;
            Model = this.GetTypeFactory().CreateInstanceWithParametersAndAutoCompletion<DynamicAvailibilityModel>(Array.Empty<object>());
            _isNewInstance = true;
            IsDirty = false;
        }

        /// <summary>
        /// Rows loaded from saved data are never empty instances, even if unchanged, so their save
        /// failures block the parent save.
        /// </summary>
        public AvailibitlityViewModel([NotNull]DynamicAvailibilityModel model)
        {
            if (model == null) throw new ArgumentNullException(nameof(model));
            Model = model;
            _isNewInstance = false;
        }

        /// <inheritdoc />
        protected override void ValidateFields(System.Collections.Generic.List<IFieldValidationResult> validationResults)
        {
            try
            {
                // Building the Regex is the only check on the pattern; a null or invalid pattern
                // throws and becomes an error on the Regex field.
                var reg = new System.Text.RegularExpressions.Regex(this.Regex);
            }
            catch (Exception)
            {
                validationResults.Add(FieldValidationResult
                    .CreateError(RegexProperty, "Bei dem Ausdruck handelt es sich um keine Gültige Regex"));
            }

            base.ValidateFields(validationResults);
        }

        /// <summary>
        /// True only for a row made by the parameterless constructor and not edited since.
        /// </summary>
        public bool IsEmptyInstance => _isNewInstance && !IsDirty;

        [Model, NotNull]
        public DynamicAvailibilityModel Model
        {
            get { return GetValue<DynamicAvailibilityModel>(ModelProperty); }
            private set { SetValue(ModelProperty, value); }
        }
        
        /// <summary>
        /// In explicit mode, values reach the model only when
        /// UpdateExplicitViewModelToModelMappings runs, so edits stay out of the model until a
        /// save.
        /// </summary>
        [ViewModelToModel(Mode = ViewModelToModelMode.Explicit), Required]
        public string Name
        {
            get { return GetValue<string>(NameProperty); }
            set { SetValue(NameProperty, value); }
        }

        [ViewModelToModel(Mode = ViewModelToModelMode.Explicit)]
        public decimal DefaultStock
        {
            get { return GetValue<decimal>(DefaultStockProperty); }
            set { SetValue(DefaultStockProperty, value); }
        }

        [ViewModelToModel(Mode = ViewModelToModelMode.Explicit), Required]
        public string Regex
        {
            get { return GetValue<string>(RegexProperty); }
            set { SetValue(RegexProperty, value); }
        }



        public static readonly PropertyData ModelProperty = RegisterProperty(nameof(Model), typeof(DynamicAvailibilityModel));

        public static readonly PropertyData NameProperty =
            RegisterProperty<AvailibitlityViewModel, string>(model => model.Name);
        public static readonly PropertyData DefaultStockProperty =
            RegisterProperty<AvailibitlityViewModel, decimal>(model => model.DefaultStock);
        public static readonly PropertyData RegexProperty =
            RegisterProperty<AvailibitlityViewModel, string>(model => model.Regex);
        
        /// <summary>
        /// Pushes the explicit properties into the model before the base save, so the parent's
        /// SaveAsync reads up-to-date WrappedData.
        /// </summary>
        protected override Task<bool> SaveAsync()
        {
            UpdateExplicitViewModelToModelMappings();
            return base.SaveAsync();
        }
    }
}
