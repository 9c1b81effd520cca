/*
 * Declares a view model that holds the current barcode scan and processes a given scan
 * asynchronously, with optional cancellation.
 */
using System.ComponentModel;
using System.Threading;
using System.Threading.Tasks;
using Catel.MVVM;

namespace Torlenex.Core.Services
{
    public interface IBarcodeScannerInputViewModel : IViewModel, INotifyPropertyChanged
    {
        Model.IBarcodeScan ScanInput { get; set; }

        Task ProcessScanAsync(Model.IBarcodeScan scan, CancellationToken cancellationToken = default);
    }
}
