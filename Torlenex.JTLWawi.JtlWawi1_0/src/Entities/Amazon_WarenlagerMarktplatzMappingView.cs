/*
 * Read model for the viewWarenlagerMarktplatzMapping view. Rows pair a warehouse ID and name with
 * a marketplace ID, a platform ID and an optional user ID, and no property is marked as the key.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
// viewWarenlagerMarktplatzMapping
public class Amazon_WarenlagerMarktplatzMappingView : EfBaseEntity 
{
    public int WarenLagerId { get; set; } // WarenLagerID
    public string Name { get; set; } // Name (length: 60)
    public string MarketplaceId { get; set; } // MarketplaceId (length: 100)
    public int? UserId { get; set; } // UserID
    public int PlattformId { get; set; } // PlattformID

    public Amazon_WarenlagerMarktplatzMappingView()
    {
    }
}

}
