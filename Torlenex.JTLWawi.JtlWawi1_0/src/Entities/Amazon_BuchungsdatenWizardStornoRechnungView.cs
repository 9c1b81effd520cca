/*
 * Has the same six members with the same types as Amazon_BuchungsdatenWizardStornoGutschriftView,
 * though the two are distinct types.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using Catel.Data;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Amazon_BuchungsdatenWizardStornoRechnungView : EfBaseEntity
    {
        public string OrderId { get; set; }
        public string Belegnummer { get; set; }
        public decimal BruttoGesamt { get; set; }
        public int BelegId { get; set; }
        public string Waehrung { get; set; }
        /// <summary>
        /// A plain bool, so an instance whose flag is never set reads as false.
        /// </summary>
        public bool CanBeCancelled { get; set; }
    }
}
