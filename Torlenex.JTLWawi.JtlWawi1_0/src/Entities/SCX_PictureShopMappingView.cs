using System.Collections.Generic;

using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class SCX_PictureShopMappingView : EfBaseEntity
    {
        public int PictureId { get; set; } // kPicture (Primary key)
        public int ShopId { get; set; } // kShop (Primary key)
        public string ComputedHash { get; set; } // cComputedHash (Primary key) (length: 45)
        public string Hash { get; set; } // cHash (Primary key) (length: 200)
    }
}
