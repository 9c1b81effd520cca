/*
 * Read shape for one bundle component: ArtikelId, Name, decimal Quantity and the Ean and Upc
 * codes.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
public class FulfillmentNetwork_ProductBundlesView : EfBaseEntity
{
    
    
    public int ArtikelId { get; set; }
    public string Name { get; set; }
    public decimal Quantity { get; set; }
    public string Ean { get; set; }
    public string Upc { get; set; }
}

}
