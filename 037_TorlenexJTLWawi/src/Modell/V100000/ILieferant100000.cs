using Catel.Data;
using Torlenex.JTLWawi.Features;

namespace Torlenex.JTLWawi.Modell.V100000
{
    /// <summary>
    /// Adds the supplier's default company and default warehouse; each id property is nullable, so
    /// a supplier may have neither default set.
    /// </summary>
    public interface ILieferant100000 : ILieferant
    {
        /// <summary>
        /// Standard Firma
        /// </summary>
        int? StandardFirmaId { get; set; }

        /// <summary>
        /// Standard Firma
        /// </summary>
        IFirma StandardFirma { get; }

        /// <summary>
        /// Standard Warenlager
        /// </summary>
        int? StandardLagerId { get; set; }

        /// <summary>
        /// Standard Warenlager
        /// </summary>
        Modell.Warehouse.IWarenLager StandardLager { get; }
    }
}
