using System;

namespace Torlenex.Core.Services.Model
{
    /// <inheritdoc cref="IBarcodeScan"/>
    [Serializable]
    public abstract class BarcodeScanBase : IBarcodeScan
    {
        /// <inheritdoc />
        public virtual string RawValue { get; set; }

        /// <inheritdoc />
        public virtual decimal? Quantity { get; set; }

        /// <inheritdoc />
        public virtual BarcodeKind Kind { get; set; }
    }
}
