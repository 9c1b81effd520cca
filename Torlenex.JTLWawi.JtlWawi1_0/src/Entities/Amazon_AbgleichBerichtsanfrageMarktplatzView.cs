/*
 * Row holder with the Amazon_BerichtsanfrageMarktplatz columns plus a MarketPlaceId string, and no
 * navigation to the request.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Amazon_AbgleichBerichtsanfrageMarktplatzView : EfBaseEntity
    {
        public int BerichtsanfrageMarktplatzId { get; set; }
        public int BerichtsanfrageId { get; set; }
        public int PlattformId { get; set; }
        public string MarketPlaceId { get; set; }
    }
}
