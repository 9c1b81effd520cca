using System.Collections.Generic;

using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Amazon_FbaInboundProductDetailView : EfBaseEntity
    {
        public int ArtikelId { get; set; } // kArtikel (Primary key)
        public string ProductNumber { get; set; } // cProductNumber (Primary key) (length: 100)
        public decimal Height { get; set; } // fHeight (Primary key)
        public decimal Width { get; set; } // fWidth (Primary key)
        public decimal Depth { get; set; } // fDepth (Primary key)
        public decimal ProductWeight { get; set; } // fProductWeight (Primary key)
        public decimal ProductShippingWeight { get; set; } // fProductShippingWeight (Primary key)
    }
}
