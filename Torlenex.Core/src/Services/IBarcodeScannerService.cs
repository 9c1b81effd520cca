using System;
using Catel.Services;
using Torlenex.Core.Services.Model;

namespace Torlenex.Core.Services
{
    /// <summary>
    /// Service used to manage multiple barcode providers
    /// </summary>
    public partial interface IBarcodeScannerService : IService
    {
        /// <summary>
        /// Registers a barcode interpreter provider
        /// </summary>
        void RegisterProvider(Type type);
    }

    /// <summary>
    /// Generic helper that checks at compile time that the type implements the interpreter provider
    /// interface.
    /// </summary>
    public static class BarcodeScannerServiceExtensions
    {
        public static void RegisterProvider<TProvider>(this IBarcodeScannerService @this) where TProvider : IBarcodeScannerInterpreterProvider
        {
            if (@this == null)
            {
                throw new ArgumentNullException(nameof(@this));
            }

            @this.RegisterProvider(typeof(TProvider));
        }
    }
}
