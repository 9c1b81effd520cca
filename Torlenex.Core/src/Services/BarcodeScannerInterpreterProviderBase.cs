using System.Collections.Generic;
using Torlenex.Core.Services.Model;
using Torlenex.Utils.Service;

namespace Torlenex.Core.Services
{
    /// <summary>
    /// Base class for providers that interpret raw barcode scans.
    /// </summary>
    public abstract class BarcodeScannerInterpreterProviderBase : ProviderBase, IBarcodeScannerInterpreterProvider
    {
        /// <summary>
        /// Checks whether the provider is able to interpret the given raw code.
        /// </summary>
        /// <param name="rawCode">The raw scanned code.</param>
        /// <returns><c>true</c> if the code can be interpreted; otherwise <c>false</c>.</returns>
        public abstract bool CanInterpretCode(string rawCode);

        /// <summary>
        /// Interprets the given raw code.
        /// </summary>
        /// <param name="rawCode">The raw scanned code.</param>
        /// <returns>The interpreted scan.</returns>
        public abstract IBarcodeScan Interpret(string rawCode);

        /// <summary>
        /// Kinds of barcodes supported by the provider.
        /// </summary>
        public virtual IEnumerable<BarcodeKind> SupportedTypes { get; }
    }
}
