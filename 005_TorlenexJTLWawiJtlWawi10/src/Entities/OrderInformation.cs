/*
 * Entity holding an order's decimal amounts: value, net value, payment, credit, voucher and
 * factor. It also stores a currency string, keyed by BestellungId, and is exposed through both
 * IOrderInformation and IOrderInformation104000 without any logic of its own.
 */
using Torlenex.JTLWawi; using Torlenex.JTLWawi.Features;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Modell.OrderManagement;
using Torlenex.JTLWawi.Modell.V104000.OrderManagement;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class OrderInformation : EfBaseEntity, IOrderInformation, IOrderInformation104000
    {
        public int BestellungId { get; set; }
        public decimal Wert { get; set; }
        public decimal Zahlung { get; set; }
        public decimal Gutschrift { get; set; }
        public decimal Gutschein { get; set; }
        public decimal Faktor { get; set; }
        public string Waehrung { get; set; }
        public decimal WertNetto { get; set; }
    }    
}
