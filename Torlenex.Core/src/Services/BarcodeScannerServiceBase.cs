using System;
using Catel.MVVM;
using Catel.Services;

namespace Torlenex.Core.Services
{
    /// <summary>
    /// Base class for the barcode scanner service.
    /// </summary>
    public abstract class BarcodeScannerServiceBase : ServiceBase, IBarcodeScannerService
    {
        /// <summary>
        /// Creates the viewmodel used for barcode input.
        /// </summary>
        /// <param name="owner">Owner of the input.</param>
        /// <returns>The created viewmodel.</returns>
        public abstract IViewModel CreateBarcodeInputViewModel(IBarcodeScannerInputViewModel owner);

        /// <summary>
        /// Registers a scanner provider type.
        /// </summary>
        /// <param name="scannerProviderType">Type of the provider.</param>
        public abstract void RegisterProvider(Type scannerProviderType);
    }
}
