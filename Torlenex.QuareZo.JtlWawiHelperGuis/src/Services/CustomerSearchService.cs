/*
 * Lets a user search for and pick a customer in a dialog window, storing the pick in
 * SelectedEntity. The dialog's view model gets FetchCustomers, which pages through a keyword
 * search from a customer service, filtered by customer category and group and sorted newest first.
 * The service is bound to Tenant when one is set, otherwise to the logged-in tenant, and is
 * rebuilt on every Tenant change.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Catel.IoC;
using Torlenex.Core.Database;
using Torlenex.Core.Services;
using Torlenex.JTLWawi;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Services.Search;
using Torlenex.QuareZo.JtlWawiHelperGuis.ViewModels;

namespace Torlenex.QuareZo.JtlWawiHelperGuis.Services
{
    internal class CustomerSearchService : BaseCustomerSearchService
    {
        private readonly IJtlWawiDatabaseService _databaseService;
        private readonly IVisualizerService _visualizerService;

        private ICustomerService _service;
        private IMandant _tenant;

        public CustomerSearchService(IVisualizerService visualizerService, IJtlWawiDatabaseService databaseService)
        {
            _visualizerService = visualizerService;
            _databaseService = databaseService;
            // With _tenant still null, the first service opens for the logged-in tenant.
            InitService();
        }
        public override IKunde SelectedEntity { get; set; }

        public override IMandant Tenant
        {
            get => _tenant;
            set
            {
                _tenant = value;
                InitService();
            }
        }

        public override async Task<bool> DetermineAsync()
        {
            var viewModel = this.GetTypeFactory().CreateInstanceWithParametersAndAutoCompletion<CustomerSearchViewModel>();
            viewModel.SelectedCustomer = SelectedEntity;
            viewModel.SetCustomerFetcherAsync(FetchCustomers);
            var result = await _visualizerService.ShowWindowDialogAsync(viewModel);
            // A null dialog result is treated like false, leaving SelectedEntity unchanged.
            if (result.GetValueOrDefault())
            {
                SelectedEntity = viewModel.SelectedCustomer;
                _ = SelectedEntity?.Name;
            }

            return result.GetValueOrDefault();
        }

        protected override void DisposeManaged()
        {
            _service?.Dispose();
            _service = null;
        }

        private void InitService()
        {
            // Disposes the previous service before replacing it; DisposeManaged later releases the
            // last one.
            _service?.Dispose();
            _service = _tenant is not null ? _databaseService.GetElementByTenant<ICustomerService>(Tenant) : _databaseService.GetElementByLogtinTenant<ICustomerService>();
        }

        private Task<IEnumerable<IKunde>> FetchCustomers(string keyword, int category, int group, int skip, int take, CancellationToken cancellationToken)
        {
            return Task.Run(() =>
                            {
                                // A category or group of 0 turns that filter off, so category 0
                                // and group 0 return every match of the keyword.
                                var customers = from t in _service.SearchCustomers(keyword, false)
                                        where (category == 0 || t.KundenKategorieId == category) &&
                                              (@group == 0 || t.KundengruppenId == @group)
                                        orderby t.Erstellt descending
                                        select t;

                                // Paging applies after sorting by Erstellt: skip 50, take 25
                                // returns matches 51 to 75 counted from the newest. The token
                                // passed to Task.Run only stops the work if it has not started
                                // yet.
                                return customers.Skip(skip)
                                        .Take(take)
                                        .ToArray()
                                        .Select(t => { _ = t.Name?.ToString(); return t; })
                                        .AsEnumerable();
                            }, cancellationToken);
        }
    }
}
