/*
 * Lets the user pick a supplier in a dialog whose list is fetched page by page from the JTL Wawi
 * supplier service. The supplier service instance is tied to Tenant. The constructor opens one,
 * and each assignment to Tenant disposes it and opens a new one. DetermineAsync shows the search
 * dialog seeded with the current selection. It keeps the dialog's choice only when the dialog
 * closes with true. Disposal releases the supplier service.
 */
#nullable enable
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

namespace Torlenex.QuareZo.JtlWawiHelperGuis.Services;

internal class SupplierSearchService : BaseSupplierSearchService
{
    #region Private fields

    private readonly IJtlWawiDatabaseService _databaseService;
    private readonly IVisualizerService _visualizerService;

    /// <summary>
    /// Null means the supplier service is opened for the logged-in tenant.
    /// </summary>
    private IMandant? _tenant;

    private ISupplierService? _service;

    #endregion

    #region Overridden properties

    /// <inheritdoc />
    public override ILieferant? SelectedEntity { get; set; }

    /// <inheritdoc />
    public override IMandant? Tenant
    {
        get => this._tenant;
        set
        {
            this._tenant = value;
            // Every assignment, even of the same tenant, replaces the supplier service.
            this.InitService();
        }
    }

    #endregion

    /// <inheritdoc />
    public SupplierSearchService(IVisualizerService visualizerService, IJtlWawiDatabaseService databaseService)
    {
        this._visualizerService = visualizerService;
        this._databaseService = databaseService;
        this.InitService();
    }

    /// <inheritdoc />
    public override async Task<bool> DetermineAsync()
    {
        var viewModel = this.GetTypeFactory().CreateInstanceWithParametersAndAutoCompletion<SupplierSearchViewModel>();
        viewModel.SelectedSupplier = this.SelectedEntity;
        // The dialog calls FetchSuppliers with its search text and paging values.
        viewModel.SetSupplierFetcherAsync(this.FetchSuppliers);
        var result = await this._visualizerService.ShowWindowDialogAsync(viewModel);
        // ShowWindowDialogAsync yields a nullable bool; false or null, such as a cancelled dialog,
        // leaves SelectedEntity as it was.
        if (result == true)
        {
            this.SelectedEntity = viewModel.SelectedSupplier;
        }

        return result == true;
    }

    private void InitService()
    {
        this._service?.Dispose();
        // Disposing first keeps only one open service per instance.
        this._service = this.Tenant is not null ? this._databaseService.GetElementByTenant<ISupplierService>(this.Tenant) : this._databaseService.GetElementByLogtinTenant<ISupplierService>();
    }

    private Task<IEnumerable<ILieferant>> FetchSuppliers(string searchText, int skip, int take, CancellationToken cancellationToken)
    {
        return Task.Run(() =>
        {
            // Keeps active suppliers whose supplier number, customer number at supplier, company,
            // last name or first name contains the text, newest Erstellt first; skip 20 and take
            // 10 return matches 21 to 30. The service is null only after disposal.
            return (IEnumerable<ILieferant>) this._service!.ActiveSuppliers.AsQueryable().
                                                            Where(x => x.LieferantNummer.Contains(searchText) || x.CustomerNumberAtSupplier.Contains(searchText) || x.Firma.Contains(searchText) || x.Nachname.Contains(searchText) ||
                                                                       x.Vorname.Contains(searchText)).OrderByDescending(x => x.Erstellt).Skip(skip).Take(take).ToArray();
        }, cancellationToken);
    }

    /// <inheritdoc />
    protected override void DisposeManaged()
    {
        // Cleared so the null-conditional calls in InitService and here skip an already disposed
        // service.
        this._service?.Dispose();
        this._service = null;
    }
}
