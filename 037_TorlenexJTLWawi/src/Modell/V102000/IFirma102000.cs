#region

using Torlenex.JTLWawi.Common;
using Torlenex.JTLWawi.Common.Mapper;
using Torlenex.JTLWawi.Common.Reflection;
using Torlenex.JTLWawi.Common.Rfc;
using Torlenex.JTLWawi.Common.Serialization;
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
