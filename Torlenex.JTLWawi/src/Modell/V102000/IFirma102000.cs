/*
 * Extends the earlier company contract with one string property for a PayPal e-mail address, with
 * no format checked here.
 */
#region

using Torlenex.JTLWawi.Modell.Shipment;
using Torlenex.JTLWawi.Modell.V100010;

#endregion

namespace Torlenex.JTLWawi.Modell.V102000
{
    [SuppliedVersion("1.1.91.0")]
    public interface IFirma102000 : IFirma100010
    {
        /// <summary>
        /// Paypal-E-Mail - Adresse
        /// </summary>
        string PayPalEmail { get; set; }
    }
}
