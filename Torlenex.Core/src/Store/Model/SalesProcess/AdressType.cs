using Torlenex.Utils.Value;

namespace Torlenex.Core.Store.Model.SalesProcess
{
    /// <summary>
    /// Klassifizierung von Addressen
    /// </summary>
    public enum AdressType
    {
        /// <summary>
        /// Rechnungsadressen
        /// </summary>
        Invoice, 
        /// <summary>
        /// Lieferadressen
        /// </summary>
        Delivery,
        /// <summary>
        /// Zahlungsadressen
        /// </summary>
        Payment
    }
}
