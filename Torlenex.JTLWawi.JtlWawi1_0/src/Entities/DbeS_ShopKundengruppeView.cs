/*
 * Links a customer group to a shop with an optional Standard byte.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using System.ComponentModel.DataAnnotations;
    using Torlenex.JTLWawi.JtlWawi1_0.Ef;

    public class DbeS_ShopKundengruppeView : EfBaseEntity
    {
        public int ShopId { get; set; }

        public int KundenGruppeId { get; set; }
        
        public byte? Standard { get; set; }
    }
}
