using Catel;
using Catel.Data;
using Catel.IoC;
using Catel.MVVM;
using Catel.Reflection;
using System;
using Torlenex.Core.Services.ViewModels;
using Torlenex.Utils.Service;

namespace Torlenex.Core.Services
{
    /// <summary>
    /// Dieser Service stellt die primitive Implementierung eines 
    /// Barcode-Scanner-Service dar.
    /// </summary>
    /// <seealso cref="BarcodeScannerServiceBase" />
    /// <seealso cref="IBarcodeScannerService" />
    public class SimpleBarcodeScannerService 
        : BarcodeScannerServiceBase
    {
        #region Properties
        /// <summary>
        /// Erstellt die Ansicht/Viewmodel-Instanz
        /// </summary>
        /// <param name="owner">Besitzer</param>
        /// <returns>Erstelltes Viewmodel</returns>
        /// <inheritdoc />
        public override IViewModel CreateBarcodeInputViewModel(IBarcodeScannerInputViewModel owner)
        {
            // Instanz zurückgeben.
            return this.GetTypeFactory().CreateInstanceWithParametersAndAutoCompletion<BarcodeScannerViewModel>(owner);
        }

        /// <summary>
        /// Registriert den Implementierenden Provider
        /// </summary>
        /// <param name="scannerProviderType">Provider-Typ</param>
        /// <exception cref="ArgumentNullException">scannerProviderType</exception>
        /// <exception cref="ArgumentException">scannerProviderType</exception>
        /// <inheritdoc />
        public override void RegisterProvider(Type scannerProviderType)
        {
            // Fehlerprüfung
            if (scannerProviderType == null)
            {
                // Null is rejected before the interface check, which would otherwise fail on a
                // null type.
                throw new ArgumentNullException("scannerProviderType");
            }
            
            // Only types that implement IBarcodeScannerInterpreterProvider are accepted, so every
            // registered provider can be asked by the scanner view model.
            if (!scannerProviderType.ImplementsInterfaceEx(typeof(IBarcodeScannerInterpreterProvider)))
            {
                throw new ArgumentException("Der Parameter implementiert nicht IBarcodeScannerInterpreterProvider", "scannerProviderType");
            }

            // Den Typ für den Provider expliziet registrieren.
            // Die Generische Implementierung lässt dies nicht zu.
            // Würde der Typ direkt installiert werden, so würden die Konstruktorparameter nicht beachtet.
            this.GetDependencyResolver().Resolve<IProviderResolverService>().RegisterProviderType(typeof(IBarcodeScannerInterpreterProvider), scannerProviderType, null, RegistrationType.Singleton, true);
        }
        #endregion
    }
}
