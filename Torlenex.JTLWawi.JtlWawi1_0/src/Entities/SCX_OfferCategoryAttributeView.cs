/*
 * Entity giving, for each shop, category and shop channel, an attribute name and its value. It
 * also carries the IsDotLiquidValue flag and a ReferenzGruppe number.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class SCX_OfferCategoryAttributeView : EfBaseEntity
    {

        public int ShopId { get; set; }

        public int CategoryId { get; set; }
        
        public int ShopScxId { get; set; }

        public string Attribute { get; set; }
        
        public string Value { get; set; }
        
        public bool IsDotLiquidValue { get; set; } // IsDotLiquidValue
        
        public int ReferenzGruppe { get; set; }
        
    }
}
