/*
 * Backs a settings dialog holding a list of DeliveryStateViewModel rows plus the WorkParallel flag
 * and PufferDays. InitializeAsync first loads the delivery states from the product service. It
 * then rebuilds the rows from the stored JSON in "DeliveryStateMappings", parses the stored scalar
 * settings and finally initializes every row. SaveAsync overlaps the base save with its own work:
 * it saves each row, then writes the rows' models back as JSON along with "Days" and
 * "WorkParallel". The loaded delivery-state array is shared by every row, including rows added
 * later by the add command.
 */
namespace Torlenex.Projects.GarlaLin.ViewModels
{
    using System.Collections.ObjectModel;
    using System.Linq;
    using System.Threading.Tasks;
    using System.Windows;
    using System.Windows.Input;

    using Catel.Collections;
    using Catel.Data;
    using Catel.IoC;
    using Catel.MVVM;
    using Catel.Services;

    using JTLWawi;

    using Torlenex.Core.Database;
    using Torlenex.Core.ViewModels;
    using Torlenex.JTLWawi.Modell;
    using Torlenex.Mvvm;
    using Torlenex.Projects.SupplyConnect;
    using Torlenex.Projects.SupplyConnect.Data;
    using Torlenex.Projects.SupplyConnect.ViewModels;
    using Torlenex.Projects.GarlaLin.Data;
    using DeliveryStateModel = Torlenex.Projects.GarlaLin.Data.DeliveryStateModel;
    using Torlenex.Projects.GarlaLin.Services;

    /// <summary>
    /// Rows are created with the array in _deliveryStates, so that array must be loaded by
    /// InitializeAsync before any row is added.
    /// </summary>
    public class DeliveryStateCalculatorViewModel
        : PluginConfigurationBaseViewModel,
          IFixedDialogWindow
    {
        #region Fields
        /// <summary>
        /// The property has only a getter, so rows are added and removed in place rather than
        /// replaced.
        /// </summary>
        public static readonly PropertyData AvailableDeliveryStatesProperty = RegisterProperty<DeliveryStateCalculatorViewModel, ObservableCollection<DeliveryStateViewModel>>(x => x.AvailableDeliveryStates, 
            () => new FastObservableCollection<DeliveryStateViewModel>());

        /// <summary>
        /// Defaults to true, the same value used when no stored setting exists.
        /// </summary>
        public static readonly PropertyData WorkParallelProperty = RegisterProperty<DeliveryStateCalculatorViewModel, bool>(x => x.WorkParallel, () => true);

        /// <summary>
        /// Null means no days value is set; SaveAsync then writes a null "Days" property.
        /// </summary>
        public static readonly PropertyData PufferDaysProperty = RegisterProperty<DeliveryStateCalculatorViewModel, int?>(x => x.PufferDays, default(int?));
        #endregion

        #region Constructors
        /// <summary>
        /// The model and supplier go to the base; languageService supplies the title, and a null
        /// value throws.
        /// </summary>
        public DeliveryStateCalculatorViewModel(PluginModel model, SupplierModel supplier, ILanguageService languageService)
            : base(model, supplier)
        {
            if (languageService == null)
            {
                throw new System.ArgumentNullException(nameof(languageService));
            }

            this._languageService = languageService;
        }

        /// <inheritdoc />
        public override string Title => this._languageService.GetString("GarlaLin_SettingsViewTitle");

        public ObservableCollection<DeliveryStateViewModel> AvailableDeliveryStates
        {
            get => this.GetValue<ObservableCollection<DeliveryStateViewModel>>(AvailableDeliveryStatesProperty);
        }
       #endregion
        #region Commands
        public ICommand AddDeliveryStateCommand
        {
            get
            { 
                // The command is created on first read and the same instance is returned
                // afterwards.
                return this._addDeliveryStateCommand ??
                       (this._addDeliveryStateCommand = new TaskCommand(
                           this.OnAddDeliveryStateCommandExecuteAsync));
            }
        }

        public ICommand RemoveDeliveryStateCommand
        {
            get
            { 
                // The row to remove arrives as the command parameter.
                return this._removeDeliveryStateCommand ??
                       (this._removeDeliveryStateCommand = new TaskCommand<DeliveryStateViewModel>(
                           this.OnRemoveDeliveryStateCommandExecuteAsync));
            }
        }
        #endregion

        public bool WorkParallel { get => this.GetValue<bool>(WorkParallelProperty); set => this.SetValue(WorkParallelProperty, value); }

        public int? PufferDays { get => this.GetValue<int?>(PufferDaysProperty); set => this.SetValue(PufferDaysProperty, value); }

        #region Private Methods

        private Task OnAddDeliveryStateCommandExecuteAsync()
        {
            // Runs the add on a thread-pool thread.
            return Task.Run(this.OnAddDeliveryStateCommandExecute);
        }

        private void OnAddDeliveryStateCommandExecute()
        {
            // Each new row gets a fresh empty model plus the loaded delivery states, which fill
            // its combo box.
            this.AvailableDeliveryStates.Add(this
                             .GetTypeFactory()
                             .CreateInstanceWithParametersAndAutoCompletion<DeliveryStateViewModel>(
                                 new DeliveryStateModel(),
                                 this._deliveryStates.AsEnumerable()));
        }

        private Task OnRemoveDeliveryStateCommandExecuteAsync(DeliveryStateViewModel deliveryState)
        {
            return Task.Run(() => this.OnRemoveDeliveryStateCommandExecute(deliveryState));
        }

        private void OnRemoveDeliveryStateCommandExecute(DeliveryStateViewModel deliveryState)
        {
            // Remove changes nothing when the row is not in the collection.
            this.AvailableDeliveryStates.Remove(deliveryState);
        }
        #endregion

        #region Fields
        private readonly ILanguageService _languageService;

        private ICommand _addDeliveryStateCommand;

        /// <summary>
        /// Filled once in InitializeAsync and passed to every row for its combo entries.
        /// </summary>
        private ILieferStatus[] _deliveryStates;

        private ICommand _removeDeliveryStateCommand;
        #endregion
        #region Methods

        protected override async Task<bool> SaveAsync()
        {
            // The base save starts here without being awaited, so it runs at the same time as the
            // task below.
            var explicitMappings = base.SaveAsync();
            var result = Task.Run(() =>
                                      {
                                          this.UpdateExplicitViewModelToModelMappings();

                                          // Select is lazy and Any stops at the first false
                                          // result, so if row 2 of 5 fails, rows 3 to 5 are never
                                          // saved and nothing is written.
                                          if (this.AvailableDeliveryStates.Select(x => x.SaveViewModelAsync()).Any(x => !x.Result))
                                          {
                                              return false;
                                          }

                                          // By now each row's SaveAsync has copied FromValue,
                                          // FromStock and the chosen state id into its model.
                                          var deliveryStates = this.AvailableDeliveryStates.Select(x => x.Model).ToArray();
                                          var serializer = this.GetDependencyResolver().Resolve<IDeliveryStateSerializerService>();

                                          // InitializeAsync reads the same key back and
                                          // deserializes it into rows.
                                          this.SetProperty("DeliveryStateMappings", serializer.SerializeStates(deliveryStates));
                                          // For example, 5 is stored as "5"; with no value, null
                                          // is stored.
                                          this.SetProperty("Days", this.PufferDays?.ToString());
                                          // bool.ToString gives "True" or "False", which
                                          // bool.TryParse accepts on load.
                                          this.SetProperty("WorkParallel", this.WorkParallel.ToString());

                                          return true;
                                      });
            // The save succeeds only if both parts succeed; the second task is awaited only when
            // the base save returned true.
            bool isSaved = await explicitMappings;
            if (isSaved)
            {
                isSaved = await result;
            }

            return isSaved;
        }

        protected override async Task InitializeAsync()
        {
            await base.InitializeAsync();

            // Loaded before the rows are rebuilt, because each row builds its combo entries from
            // these states.
            this._deliveryStates = await Task.Run(()=>
                                                     {
                                                         // The service is disposed when this block ends, so
                                                         // ToArray runs the query before disposal.
                                                         using (var s = this.GetDependencyResolver()
                                                                            .Resolve<IJtlWawiDatabaseService>()
                                                                            .GetElementByLogtinTenant<IProductService>())
                                                         {
                                                             return s.DeliveryStates.AsQueryable()
                                                                     .Where(x => x.Sprache.Standard)
                                                                     .ToArray();
                                                         }
                                                     });
            await Task.Run(() =>
                               {
                                   string s = this.GetProperty("DeliveryStateMappings");
                                   // When the setting is missing or empty, the list stays empty.
                                   if (!string.IsNullOrEmpty(s))
                                   {
                                       var states = this.GetDependencyResolver()
                                                        .Resolve<IDeliveryStateSerializerService>()
                                                        .DeserilizeStates(s)
                                                        .Select(
                                                            x => this
                                                                .GetTypeFactory()
                                                                .CreateInstanceWithParametersAndAutoCompletion<DeliveryStateViewModel>(
                                                                    x,
                                                                    this._deliveryStates.AsEnumerable())).ToArray();
                                       this.AvailableDeliveryStates.AddRange(states);
                                   }

                                   // A missing or non-numeric "Days" value leaves PufferDays at
                                   // null.
                                   if (int.TryParse(this.GetProperty("Days"), out int p))
                                   {
                                       this.PufferDays = p;
                                   }

                                   // A missing setting falls back to "True"; an unparsable one
                                   // leaves the default true unchanged.
                                   if (bool.TryParse(this.GetProperty("WorkParallel", bool.TrueString), out var b))
                                   {
                                       this.WorkParallel = b;
                                   }
                               });

            // Rows are initialized after they are added, so each one can select its stored state;
            // all of them run at once.
            await Task.WhenAll(
                this.AvailableDeliveryStates.Select(x => ((IViewModel)x).InitializeViewModelAsync()));
        }
        #endregion
    }
}
