/*
 * Lets the user choose one warehouse from the JTL-Wawi database in a fixed OK/Cancel dialog and
 * remembers that choice per mode. The constructor's isWms flag keeps only warehouses whose
 * LagerplatzVerwaltung value equals it, and it also picks which user setting holds the last
 * choice. InitializeAsync loads the matching warehouses on a worker task and wraps each one in a
 * combo box item labelled with its name. It then preselects the item whose name was saved last
 * time. SaveAsync writes the chosen name back to the same setting, so the next dialog opens on
 * that warehouse.
 */
using System.Linq;
using System.Threading.Tasks;

using Catel.MVVM;
using Catel.Data;
using Catel.Collections;
using Catel.IoC;

using Torlenex.JTLWawi;
using Torlenex.JTLWawi.Modell.Warehouse;
using Torlenex.Core.ViewModels;
using Torlenex.Core.Database;
using Torlenex.Mvvm;

namespace Torlenex.Projects.WawiStarter.ViewModels
{
    internal class SelectWarehouseViewModel : ViewModelBase, IFixedDialogWindow, IOkCancelModeViewModel
    {
        /// <summary>
        /// Holds the chosen item; it stays null when the database returns no matching warehouse.
        /// </summary>
        public static readonly PropertyData SelectedWarehouseProperty = RegisterProperty<SelectWarehouseViewModel, ComboBoxViewModel<IWarenLager>>(x => x.SelectedWarehouse);

        /// <summary>
        /// The default factory gives each instance its own empty collection, so the getter never
        /// returns null.
        /// </summary>
        public static readonly PropertyData AvailableWarehousesProperty = RegisterProperty<SelectWarehouseViewModel, FastObservableCollection<ComboBoxViewModel<IWarenLager>>>(x => x.AvailableWarehouses, () => new FastObservableCollection<ComboBoxViewModel<IWarenLager>>());

        /// <summary>
        /// This one flag drives both the warehouse filter and which of the two user settings is
        /// read and written.
        /// </summary>
        private readonly bool _isWms;
        private readonly IJtlWawiDatabaseService _jtlWawiDatabaseService;

        public SelectWarehouseViewModel(bool isWms, IJtlWawiDatabaseService jtlWawiDatabaseService)
        {
            _isWms = isWms;
            _jtlWawiDatabaseService = jtlWawiDatabaseService;
        }

        public ComboBoxViewModel<IWarenLager> SelectedWarehouse
        {
            get { return GetValue<ComboBoxViewModel<IWarenLager>>(SelectedWarehouseProperty); }
            set { SetValue(SelectedWarehouseProperty, value); }
        }

        public FastObservableCollection<ComboBoxViewModel<IWarenLager>> AvailableWarehouses
        {
            get { return GetValue<FastObservableCollection<ComboBoxViewModel<IWarenLager>>>(AvailableWarehousesProperty); }
        }

        public override string Title => "Lager auswählen";

        protected override Task InitializeAsync()
        {
            return Task.Run(() =>
            {
                // ToArray runs the query inside this using block, because the service is disposed
                // when the block ends.
                using (var service = _jtlWawiDatabaseService.GetElementByLogtinTenant<IWareHouseManagementService>())
                {
                    var warehouses =  service.WareHouses.AsQueryable().Where(x => x.LagerplatzVerwaltung == _isWms).ToArray();
                    // Change notifications are held back until the block ends, so the clear and
                    // the bulk add reach the combo box together.
                    using (AvailableWarehouses.SuspendChangeNotifications())
                    {
                        AvailableWarehouses.Clear();
                        AvailableWarehouses.AddItems(warehouses.Select(x => this.GetTypeFactory().CreateInstanceWithParametersAndAutoCompletion<ComboBoxViewModel<IWarenLager>>(x.Name, x)));
                    }
                }

                var lastWarehouse = _isWms ? UserSettings.Default.LastWmsWarehouse : UserSettings.Default.LastPacktableWarehouse;

                // Warehouses are matched by name. If the saved name is no longer in the list, the
                // first item is used instead, and an empty list leaves the selection null.
                SelectedWarehouse = AvailableWarehouses.FirstOrDefault(x => x.GetValue().Name == lastWarehouse) 
                                    ?? AvailableWarehouses.FirstOrDefault();
            });
        }

        protected override Task<bool> SaveAsync()
        {
            if (_isWms)
            {
                // When nothing is selected, an empty string is stored rather than null.
                UserSettings.Default.LastWmsWarehouse = SelectedWarehouse?.GetValue().Name ?? string.Empty;
            }
            else
            {
                UserSettings.Default.LastPacktableWarehouse = SelectedWarehouse?.GetValue().Name ?? string.Empty;
            }

            // The settings are persisted before the base save completes the dialog.
            UserSettings.Default.Save();

            return base.SaveAsync();
        }
    }
}
