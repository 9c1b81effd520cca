/*
 * Entity storing one AttributeListVersion string per Channel under its own id.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities;

public class SCX_SellerAttributeListVersion : EfBaseEntity
{
    public int SellerAttributeListVersionId { get; set; }

    public string AttributeListVersion { get; set; }

    public string Channel { get; set; }
}
