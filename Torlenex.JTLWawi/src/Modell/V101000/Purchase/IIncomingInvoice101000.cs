using Catel.Data;
using System;
using Torlenex.JTLWawi.Modell.Purchase;

namespace Torlenex.JTLWawi.Modell.V101000.Purchase
{
    /// <summary>
    /// 1.1.0.1
    /// </summary>
    [SuppliedVersion("1.1.0.1")]
    public interface IIncomingInvoice101000 : IIncomingInvoice
    {
        /// <summary>
        /// Belegdatum
        /// </summary>
        DateTime? Belegdatum { get; set; }
    }
}
