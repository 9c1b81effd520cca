/*
 * Wraps a single nullable decimal, dNettoPreis, which stays null until something assigns it.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public partial class DEPRECATED_IfGetDefaultNetPriceReturnModel
    {
        public decimal? dNettoPreis { get; set; }
    }
}
