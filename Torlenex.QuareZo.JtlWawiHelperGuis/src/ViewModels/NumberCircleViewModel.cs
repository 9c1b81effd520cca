/*
 * Edits which number circle an entity type uses, on a JtlNumberCircleConfiguration. The
 * constructor checks and adopts the passed configuration or creates one, stamps it with the number
 * type and fills in the login tenant if none is set. InitializeAsync loads the selectable circle
 * names from the ERP database and only then exposes the configuration as Model; the chosen circle
 * travels back to Model.NumberCircle only when SaveAsync pushes the explicit mapping.
 * CreateCommand opens a dialog to create a new circle in the table and column belonging to the
 * number type and selects the result.
 */
using System;
using System.Data.Entity;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Catel.Collections;
using Catel.Data;
using Catel.IoC;
using Catel.MVVM;
using Torlenex.Core.Database;
using Torlenex.Core.Services;
using Torlenex.Core.Services.Model;
using Torlenex.JTLWawi;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Services;
using Torlenex.Mvvm;
using Torlenex.Utils;
using Torlenex.QuareZo.JtlWawiHelperGuis.Services;

namespace Torlenex.QuareZo.JtlWawiHelperGuis.ViewModels;

    internal class NumberCircleViewModel : NumberCircleViewModelBase
    {
        #region Static properties
        /// <summary>
        /// Register the AvailableNumberCircle property so it is known in the class.
        /// </summary>
        public static readonly PropertyData AvailableNumberCircleProperty = RegisterProperty<NumberCircleViewModel,
            FastObservableCollection<ComboBoxViewModel<string>>>(x => x.AvailableNumberCircle,
            () => new FastObservableCollection<ComboBoxViewModel<string>>());

        /// <summary>
        /// Register the SelectedNumberCircle property so it is known in the class.
        /// </summary>
        public static readonly PropertyData SelectedNumberCircleProperty = RegisterProperty<NumberCircleViewModel, ComboBoxViewModel<string>>(x => x.SelectedNumberCircle);

        /// <summary>
        /// Register the Model property so it is known in the class.
        /// </summary>
        public static readonly PropertyData ModelProperty = RegisterProperty<NumberCircleViewModel, JtlNumberCircleConfiguration>(x => x.Model);
        /// <summary>
        /// The configuration being edited; it is the same object that becomes Model once
        /// InitializeAsync has run.
        /// </summary>
        private readonly JtlNumberCircleConfiguration _config;
        private readonly int _numberType;
        private readonly IVisualizerService _visualizerService;

        private ICommand _createCommand;
        #endregion

        /// <inheritdoc />
        public NumberCircleViewModel(INumberCircleConfiguration config, int numberType, IVisualizerService visualizerService, ILoginManager loginManager)
        {
            // Rejects a configuration meant for another number type, but only when both types are
            // known: a config of type Invoices passed with Order throws, while Unkown on either
            // side is accepted.
            if (config != null && numberType != NumberCircleEntityTypes.Unkown && config.NumberCircleType != NumberCircleEntityTypes.Unkown && config.NumberCircleType != numberType)
            {
                throw new InvalidOperationException("Die Übergebende Konfiguration ist für einen anderen Nummernkreis Type bestimmt");
            }

            _numberType = numberType;
            _visualizerService = visualizerService;
            // A configuration of any other INumberCircleConfiguration type, or null, is replaced
            // by a new JtlNumberCircleConfiguration created for numberType.
            _config = config as JtlNumberCircleConfiguration ?? this.GetTypeFactory()
                                                                    .CreateInstanceWithParametersAndAutoCompletion<JtlNumberCircleConfiguration>(numberType);
            // The type is overwritten even when numberType is Unkown, so a passed configuration
            // then carries Unkown too.
            _config.NumberCircleType = numberType;
            // An empty or whitespace tenant falls back to the database name of the logged-in
            // tenant.
            if (string.IsNullOrWhiteSpace(_config.Tenant))
            {
                _config.Tenant = loginManager.LogtinTenant
                                             .DB;
            }
        }

        /// <summary>
        /// Gets the CreateCommand command.
        /// </summary>
        public ICommand CreateCommand
        {
            // Created on first access and reused; it can always execute.
            get { return _createCommand ?? (_createCommand = new TaskCommand(OnCreateCommandExecute, OnCreateCommandCanExecute)); }
        }

        /// <summary>
        /// Auswählbare NummernKreise.
        /// </summary>
        /// <value>The available number circle.</value>
        public FastObservableCollection<ComboBoxViewModel<string>> AvailableNumberCircle
        {
            get { return GetValue<FastObservableCollection<ComboBoxViewModel<string>>>(AvailableNumberCircleProperty); }
        }

        /// <summary>
        /// Ausgewählter NummernKreis.
        /// </summary>
        /// <value>The selected number circle.</value>
        [ViewModelToModel(nameof(Model), nameof(JtlNumberCircleConfiguration.NumberCircle), Mode = ViewModelToModelMode.Explicit,
                          ConverterType = typeof(ComboBoxViewModelToModelConverter<string, NumberCircleViewModel>),
                          AdditionalConstructorArgs = new object[] { nameof(AvailableNumberCircle) })]
        public ComboBoxViewModel<string> SelectedNumberCircle
        {
            get { return GetValue<ComboBoxViewModel<string>>(SelectedNumberCircleProperty); }
            set { SetValue(SelectedNumberCircleProperty, value); }
        }

        /// <summary>
        /// Gets or sets the property value.
        /// </summary>
        [Model]
        public JtlNumberCircleConfiguration Model
        {
            get { return GetValue<JtlNumberCircleConfiguration>(ModelProperty); }
            private set { SetValue(ModelProperty, value); }
        }

        /// <inheritdoc />
        public override INumberCircleConfiguration Configuration
        {
            // Before InitializeAsync sets Model this falls back to _config; afterwards both are
            // the same object.
            get { return Model ?? _config; }
        }

        #region Methoden
        protected override async Task InitializeAsync()
        {
            await base.InitializeAsync();
            // The service is opened for the logged-in tenant, not for _config.Tenant, and is
            // disposed after the query.
            var wawiService = this.GetDependencyResolver()
                                  .Resolve<IJtlWawiDatabaseService>()
                                  .GetElementByLogtinTenant<IMainServiceV2>();
            using (wawiService)
            {
                // Only circles with FirmaId 0 are offered; each name serves as both value and
                // display text of its combo box item.
                var result = await wawiService.NumberCicles
                                              .Where(t => t.FirmaId == 0)
                                              .Select(t => t.Name)
                                              .ToArrayAsync();
                AvailableNumberCircle.AddItems(result.Select(x => new ComboBoxViewModel<string>(x, x)));
            }

            // Model is assigned after the list is filled, so the loaded items are already present
            // when Model's NumberCircle is mapped onto SelectedNumberCircle.
            Model = _config;
        }

        private bool OnCreateCommandCanExecute()
        {
            return true;
        }

        private async Task OnCreateCommandExecute()
        {
            string columnName;
            string tableName;
            // Each number type maps to the ERP table and column its numbers are written to; Unkown
            // is treated like an order, and any type not listed ends the command without opening a
            // dialog.
            switch (_numberType)
            {
                case NumberCircleEntityTypes.Unkown:
                case NumberCircleEntityTypes.Order:
                case NumberCircleEntityTypes.Offer:
                    columnName = "cBestellNr";
                    tableName = "tBestellung";
                    break;
                case NumberCircleEntityTypes.SupplierOrder:
                case NumberCircleEntityTypes.PriceInformation:
                case NumberCircleEntityTypes.Rearrangement:
                    columnName = "cEigeneBestellnummer";
                    tableName = "tLieferantenBestellung";
                    break;
                case NumberCircleEntityTypes.CreditNotes:
                    columnName = "cGutschriftNr";
                    tableName = "tgutschrift";
                    break;
                case NumberCircleEntityTypes.Invoices:
                    columnName = "cRechnungsNr";
                    tableName = "trechnung";
                    break;
                case NumberCircleEntityTypes.IncommingInvoice:
                    columnName = "cEigeneRechnungsnummer";
                    tableName = "tEingangsrechnung";
                    break;
                case NumberCircleEntityTypes.Products:
                    columnName = "cArtNr";
                    tableName = "tArtikel";
                    break;
                case NumberCircleEntityTypes.Returns:
                    columnName = "cRetoureNr";
                    tableName = "tRMRetoure";
                    break;
                case NumberCircleEntityTypes.Customer:
                    columnName = "cKundenNr";
                    tableName = "tkunde";
                    break;
                default:
                    return;
            }

            // The table and column are passed to the creation dialog, followed by two empty
            // strings.
            var viewModel = this.GetTypeFactory()
                                .CreateInstanceWithParametersAndAutoCompletion<CreateNumberCircleViewModel>(tableName, columnName, "", "");
            var result = await _visualizerService.ShowWindowDialogAsync(viewModel);
            // On OK the new circle is added and selected; Model.NumberCircle stays unchanged until
            // SaveAsync pushes the explicit mapping.
            if (result.GetValueOrDefault())
            {
                var item = new ComboBoxViewModel<string>(viewModel.NumberCircle, viewModel.NumberCircle);
                AvailableNumberCircle.Add(item);
                SelectedNumberCircle = item;
            }
        }

        protected override Task<bool> SaveAsync()
        {
            // Explicit mappings are pushed only once Model exists; saving before InitializeAsync
            // has run skips the push and leaves the configuration's NumberCircle as it was.
            if (Model != null)
            {
                base.UpdateExplicitViewModelToModelMappings();
            }

            return base.SaveAsync();
        }
        #endregion
    }
