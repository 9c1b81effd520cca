/*
 * Entity giving the City, CountryIso and Postcode strings for an AuftragId.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities;

public class SCX_OrderShippingShippedFromView : EfBaseEntity
{
    public int AuftragId { get; set; }
    
    public string City { get; set; }

    public string CountryIso { get; set; }

    public string Postcode { get; set; }
}
