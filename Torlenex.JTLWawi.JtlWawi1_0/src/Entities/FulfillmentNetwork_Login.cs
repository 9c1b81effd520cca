/*
 * Entity holding a UserId, an ApiToken string and two independent bool flags, Fulfiller and
 * Merchant.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
public class FulfillmentNetwork_Login : EfBaseEntity
{
    public int LoginId { get; set; }
    public string UserId { get; set; }
    public bool Fulfiller { get; set; }
    public bool Merchant { get; set; }
    public string ApiToken { get; set; }
    
    }

}
