/*
 * Lets a user pick a category in a dialog window and keeps the pick in SelectedEntity. The
 * dialog's view model gets Fetcher, which loads the categories under a given parent on demand from
 * a product service. That service is bound to Tenant when one is set, otherwise to the logged-in
 * tenant, and is replaced each time Tenant changes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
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
    internal class CategorySelectService : BaseCategorySelectService
    {
        private readonly IJtlWawiDatabaseService _databaseService;
        private readonly IVisualizerService _visualizerService;

        private IProductService _service;
        private IMandant _tenant;

        public CategorySelectService(IVisualizerService visualizerService, IJtlWawiDatabaseService databaseService)
        {
            _visualizerService = visualizerService;
            _databaseService = databaseService;
            // _tenant is still null here, so the first service is bound to the logged-in tenant.
            InitService();
        }
        public override IKategorie SelectedEntity { get; set; }

        public override IMandant Tenant
        {
            get => _tenant;
            set
            {
                _tenant = value;
                // Setting Tenant, even to the same value or to null, disposes the current service
                // and opens a new one.
                InitService();
            }
        }

        public override async Task<bool> DetermineAsync()
        {
            var viewModel = this.GetTypeFactory().CreateInstanceWithParametersAndAutoCompletion<CategorySelectViewModel>();
            viewModel.SelectedCategory = SelectedEntity;
            viewModel.SetCategoryFetcher(Fetcher);
            var result = await _visualizerService.ShowWindowDialogAsync(viewModel);
            // The dialog result is nullable; a null result counts as cancelled, and SelectedEntity
            // then keeps its earlier value.
            if (result.GetValueOrDefault())
            {
                SelectedEntity = viewModel.SelectedCategory;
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
            // The old service is disposed before the replacement is fetched, so only one is held
            // at a time.
            _service?.Dispose();
            _service = _tenant is not null ? _databaseService.GetElementByTenant<IProductService>(Tenant) : _databaseService.GetElementByLogtinTenant<IProductService>();
        }

        private Task<IEnumerable<IKategorie>> Fetcher(IKategorie kategorie)
        {
            // A null parent asks for the top level, meaning categories whose OberKategorieId is 0
            // or null.
            if (kategorie is null)
            {
                return Task.Factory.StartNew(() => _service.Kategorien.Where(t => t.OberKategorieId == 0 || t.OberKategorieId == null)
                                                           .ToArray()
                                                           .AsEnumerable());
            }
            else
            {
                // For a category with KategorieId 5 this yields those with OberKategorieId 5;
                // ToArray runs the query inside the started task, not when the caller enumerates.
                return Task.Factory.StartNew(() => _service.Kategorien.Where(t => t.OberKategorieId == kategorie.KategorieId)
                                                           .ToArray()
                                                           .AsEnumerable());
            }
        }
    }
}
