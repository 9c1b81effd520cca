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

        /// <summary>Anrede (the NetStock supplier-order import copies these address fields into the order's supplier address).</summary>
        string Anrede { get; set; }

        /// <summary>Adresszusatz</summary>
        string Adresszusatz { get; set; }

        /// <summary>Bundesland</summary>
        string Bundesland { get; set; }

        /// <summary>Telefon-Durchwahl</summary>
        string TelDurchwahl { get; set; }

        /// <summary>Firmenzusatz</summary>
        string FirmenZusatz { get; set; }
    }
}
