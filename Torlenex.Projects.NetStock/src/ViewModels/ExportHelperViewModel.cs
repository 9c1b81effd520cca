/*
 * Lets the user pick an export folder and then run one export per data category, each by calling
 * FetchAsync on every registered data fetcher of that category against the logged-in tenant's
 * database. Picking a folder (or clearing) disposes any current write session and opens a new one
 * on ExportPath through the CSV writer service. That service's list of written files decides
 * whether the control-file and clear commands are enabled. The usual order is to browse first,
 * because every export command stays disabled while ExportPath is blank, then run the category
 * exports, then write the control file over the files produced so far.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Input;
using Catel;
using Catel.Data;
using Catel.IoC;
using Catel.MVVM;
using Catel.Services;
using Torlenex.Core.Services;
using Torlenex.JTLWawi.Services;
using Torlenex.Projects.NetStock.Core.Services;
using Torlenex.Projects.NetStock.Core.Services.Fetcher;
using Torlenex.Utils.Service;
using Torlenex.Utils.Service.Extensions;
using Command = Catel.MVVM.Command;

namespace Torlenex.Projects.NetStock.ViewModels
{
    internal class ExportHelperViewModel : ViewModelBase
    {
        /// <summary>
        /// Catel-registered properties, so setting ExportPath or HistoryExport raises change
        /// notification for bindings.
        /// </summary>
        public static readonly PropertyData ExportPathProperty = RegisterProperty<ExportHelperViewModel, string>(x => x.ExportPath);
        public static readonly PropertyData HistoryExportProperty = RegisterProperty<ExportHelperViewModel, bool>(x => x.HistoryExport);
        private readonly INetStockCsvControlFileWriterService _controlFileWriterService;
        private readonly ILoginManager _loginManager;
        private readonly INetStockCsvFileWriterService _netStockCsvFileWriterService;
        private readonly IProcessService _processService;
        private readonly IProviderResolverService _providerResolverService;
        private ICommand _browseFolderCommand;
        private ICommand _clearCommand;
        private ICommand _exportControlFileCommand;
        private ICommand _exportCustomerOrdersCommand;
        private ICommand _exportGroupCommand;
        private ICommand _exportLocationCommand;
        private ICommand _exportProductMasterCommand;
        private ICommand _exportPurchaseOrdersCommand;
        private ICommand _exportPurchaseOrdersHistoryCommand;
        private ICommand _exportSalesCommand;
        private ICommand _exportStockCommand;
        private ICommand _exportSupersessionsCommand;
        private ICommand _exportSuppliersCommand;
        private ICommand _exportTransferCommand;
        private ICommand _openTargetFolderCommand;
        /// <summary>
        /// The write session opened for the current ExportPath; it is disposed before a replacement
        /// is created, so at most one is held at a time.
        /// </summary>
        private IDisposable _session;

        public ExportHelperViewModel(
            IProviderResolverService providerResolverService,
            ILoginManager loginManager,
            INetStockCsvFileWriterService netStockCsvFileWriterService,
            IProcessService processService,
            INetStockCsvControlFileWriterService controlFileWriterService)
        {
            _providerResolverService = providerResolverService;
            _loginManager = loginManager;
            _netStockCsvFileWriterService = netStockCsvFileWriterService;
            _processService = processService;
            _controlFileWriterService = controlFileWriterService;
        }

        public string ExportPath { get => GetValue<string>(ExportPathProperty); set => SetValue(ExportPathProperty, value); }

        /// <summary>
        /// Each command getter builds its command on first access and caches it in the backing
        /// field, so later reads return the same instance.
        /// </summary>
        public ICommand BrowseFolderCommand => _browseFolderCommand ?? (_browseFolderCommand = new TaskCommand(OnBrowseFolderCommandExecuteAsync));

        public ICommand ExportLocationCommand => _exportLocationCommand ?? (_exportLocationCommand = new TaskCommand(OnExportLocationCommandExecuteAsync, OnExportCanExecute));

        public ICommand ExportControlFileCommand => _exportControlFileCommand ?? (_exportControlFileCommand = new TaskCommand(OnExportControlFileCommandExecuteAsync, OnExportControlFileCanExecute));

        public ICommand ExportGroupCommand => _exportGroupCommand ?? (_exportGroupCommand = new TaskCommand(OnExportGroupCommandExecuteAsync, OnExportCanExecute));

        public ICommand ExportCustomerOrdersCommand => _exportCustomerOrdersCommand ?? (_exportCustomerOrdersCommand = new TaskCommand(OnExportCustomerOrdersCommandExecuteAsync, OnExportCanExecute));

        public ICommand ExportProductMasterCommand => _exportProductMasterCommand ?? (_exportProductMasterCommand = new TaskCommand(OnExportProductMasterCommandExecuteAsync, OnExportCanExecute));

        public ICommand ExportPurchaseOrdersCommand => _exportPurchaseOrdersCommand ?? (_exportPurchaseOrdersCommand = new TaskCommand(OnExportPurchaseOrdersCommandExecuteAsync, OnExportCanExecute));

        public ICommand ExportPurchaseOrdersHistoryCommand => _exportPurchaseOrdersHistoryCommand ?? (_exportPurchaseOrdersHistoryCommand = new TaskCommand(OnExportPurchaseOrdersHistoryCommandExecuteAsync, OnExportCanExecute));

        public ICommand ExportSupersessionsCommand => _exportSupersessionsCommand ?? (_exportSupersessionsCommand = new TaskCommand(OnExportSupersessionsCommandExecute, OnExportCanExecute));

        public ICommand ExportSalesCommand => _exportSalesCommand ?? (_exportSalesCommand = new TaskCommand(OnExportSalesCommandExecuteAsync, OnExportCanExecute));

        public ICommand ExportStockCommand => _exportStockCommand ?? (_exportStockCommand = new TaskCommand(OnExportStockCommandExecuteAsync, OnExportCanExecute));

        public ICommand ExportSuppliersCommand => _exportSuppliersCommand ?? (_exportSuppliersCommand = new TaskCommand(OnExportSuppliersCommandExecuteAsync, OnExportCanExecute));

        public ICommand ExportTransferCommand => _exportTransferCommand ?? (_exportTransferCommand = new TaskCommand(OnExportTransferCommandExecuteAsync, OnExportCanExecute));

        public ICommand ClearCommand => _clearCommand ?? (_clearCommand = new Command(OnClearCommandExecute, OnClearCommandCanExecute));

        public ICommand OpenTargetFolderCommand => _openTargetFolderCommand ?? (_openTargetFolderCommand = new Command(OnOpenTargetFolderCommandExecute, OnExportCanExecute));

        public bool HistoryExport { get => GetValue<bool>(HistoryExportProperty); set => SetValue(HistoryExportProperty, value); }

        /// <summary>
        /// Exports the supersessions category through the shared generic routine, as the other
        /// per-category handlers below do.
        /// </summary>
        private async Task OnExportSupersessionsCommandExecute(CancellationToken cancellationToken)
        {
            await OnExportAsync<ISupersessionsFetcher>(cancellationToken).ConfigureAwait(false);
        }

        /// <summary>
        /// The control file describes files already written, so this stays disabled until the
        /// writer service reports at least one.
        /// </summary>
        private bool OnExportControlFileCanExecute()
        {
            return _netStockCsvFileWriterService.GetWrittenFiles().Any();
        }

        private async Task OnBrowseFolderCommandExecuteAsync()
        {
            var browseFolderDialogService = this.GetDependencyResolver().TryResolve<IBrowseFolderDialogService>();
            browseFolderDialogService = null;
            // A folder dialog, when present, sets ExportPath directly; cancelling it returns
            // without touching the session.
            if (browseFolderDialogService != null)
            {
                if (await browseFolderDialogService.DetermineFolderAsync().ConfigureAwait(false))
                {
                    ExportPath = browseFolderDialogService.SelectedPath;
                }
                else
                {
                    return;
                }
            }
            else
            {
                // Otherwise a file dialog is shown and the folder containing the chosen file is
                // used: choosing items.csv inside a folder named out sets ExportPath to the full
                // path of out.
                var saveFileService = this.GetDependencyResolver().Resolve<IOpenFileService>();
                if (saveFileService.DetermineFile())
                {
                    ExportPath = new FileInfo(saveFileService.FileName).Directory.FullName;
                }
                else
                {
                    return;
                }
            }

            // Reached only after a folder was chosen, because cancelling returns early. The old
            // session is disposed before a new one opens on the new path.
            _session?.Dispose();
            _session = _netStockCsvFileWriterService.CreateWriteSession(ExportPath);
        }

        private async Task OnExportAsync<TFetcher>(CancellationToken cancellationToken) where TFetcher : IDataFetcher
        {
            // All IDataFetcher providers are narrowed to the requested fetcher interface. Several
            // matches run one after another, each awaited; no match fetches nothing but still
            // refreshes the commands.
            foreach (var dataFetcher in _providerResolverService.GetProviders<IDataFetcher>().OfType<TFetcher>())
            {
                // A fetcher with IsHistory null runs in both modes. Otherwise it runs only when
                // its flag equals HistoryExport: with HistoryExport false, a fetcher marked true
                // is skipped and one marked false runs.
                if (dataFetcher.IsHistory.HasValue && dataFetcher.IsHistory != HistoryExport)
                {
                    continue;
                }

                await dataFetcher.FetchAsync(_loginManager.LogtinTenant.DB, cancellationToken).ConfigureAwait(false);
            }

            // Re-queries every command's CanExecute so control-file and clear pick up newly
            // written files. This is not reached if a fetch throws or is cancelled.
            this.GetViewModelCommandManager().InvalidateCommands();
        }

        /// <summary>
        /// Shared by all export commands and the open-folder command; a null, empty or
        /// whitespace-only path keeps them disabled.
        /// </summary>
        private bool OnExportCanExecute()
        {
            return !string.IsNullOrWhiteSpace(ExportPath);
        }

        /// <summary>
        /// Each handler below differs only in the fetcher interface it passes, which selects the
        /// category to export.
        /// </summary>
        private async Task OnExportLocationCommandExecuteAsync(CancellationToken cancellationToken)
        {
            await OnExportAsync<ILocationFetcher>(cancellationToken).ConfigureAwait(false);
        }

        private async Task OnExportCustomerOrdersCommandExecuteAsync(CancellationToken cancellationToken)
        {
            await OnExportAsync<ICustomerOrderFetcher>(cancellationToken).ConfigureAwait(false);
        }

        private async Task OnExportProductMasterCommandExecuteAsync(CancellationToken cancellationToken)
        {
            await OnExportAsync<IProductMasterFetcher>(cancellationToken).ConfigureAwait(false);
        }

        private async Task OnExportPurchaseOrdersCommandExecuteAsync(CancellationToken cancellationToken)
        {
            await OnExportAsync<IPurchaseOrderFetcher>(cancellationToken).ConfigureAwait(false);
        }

        private async Task OnExportPurchaseOrdersHistoryCommandExecuteAsync(CancellationToken cancellationToken)
        {
            await OnExportAsync<IPurchaseOrderHistoryFetcher>(cancellationToken).ConfigureAwait(false);
        }

        private async Task OnExportSalesCommandExecuteAsync(CancellationToken cancellationToken)
        {
            await OnExportAsync<ISalesFetcher>(cancellationToken).ConfigureAwait(false);
        }

        private async Task OnExportStockCommandExecuteAsync(CancellationToken cancellationToken)
        {
            await OnExportAsync<IStockFetcher>(cancellationToken).ConfigureAwait(false);
        }

        private async Task OnExportSuppliersCommandExecuteAsync(CancellationToken cancellationToken)
        {
            await OnExportAsync<ISupplierFetcher>(cancellationToken).ConfigureAwait(false);
        }

        private async Task OnExportTransferCommandExecuteAsync(CancellationToken cancellationToken)
        {
            await OnExportAsync<ITransferFetcher>(cancellationToken).ConfigureAwait(false);
        }

        private async Task OnExportGroupCommandExecuteAsync(CancellationToken cancellationToken)
        {
            await OnExportAsync<IGroupFetcher>(cancellationToken).ConfigureAwait(false);
        }

        private async Task OnExportControlFileCommandExecuteAsync(CancellationToken cancellationToken)
        {
            // Passes the writer service's current written-file list together with the export
            // folder.
            await _controlFileWriterService.WriteControlFileAsync(ExportPath, _netStockCsvFileWriterService.GetWrittenFiles(), cancellationToken);
        }

        private bool OnClearCommandCanExecute()
        {
            // Same condition as the control-file command: clearing is offered only once something
            // has been written.
            return _netStockCsvFileWriterService.GetWrittenFiles().Any();
        }

        private void OnClearCommandExecute()
        {
            // Refreshes the commands, then disposes the current session and opens a fresh one on
            // the same ExportPath.
            this.GetViewModelCommandManager().InvalidateCommands();
            _session?.Dispose();
            _session = _netStockCsvFileWriterService.CreateWriteSession(ExportPath);
        }

        private void OnOpenTargetFolderCommandExecute()
        {
            // Uses the same non-blank-path condition as the exports. The folder path itself is
            // given to the process service as what to start, with empty arguments.
            _processService.StartProcess(ExportPath, "");
        }
    }
}
