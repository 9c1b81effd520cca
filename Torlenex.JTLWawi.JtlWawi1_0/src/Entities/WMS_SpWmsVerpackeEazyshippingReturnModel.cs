/*
 * Result row with one nullable int, Column1, and nothing else.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class WMS_SpWmsVerpackeEazyshippingReturnModel
    {
        public int? Column1 { get; set; }
    }
}
