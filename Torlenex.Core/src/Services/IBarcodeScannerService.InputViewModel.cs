/*
 * Part of the barcode scanner service contract: it creates an input view model for a given owner.
 */
using System;
using Catel.MVVM;
using Catel.Services;

namespace Torlenex.Core.Services
{
    public partial interface IBarcodeScannerService : IService
    {
        IViewModel CreateBarcodeInputViewModel(IBarcodeScannerInputViewModel owner);

    }
}
