using System.Collections.Generic;

using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Pos_ProductAttributeView : EfBaseEntity
    {
        public int ProductId { get; set; } // kProduct (Primary key)
        public string Name { get; set; } // cName (Primary key) (length: 255)
        public decimal Price { get; set; } // fPrice (Primary key)
        public int Sort { get; set; } // nSort (Primary key)
        public int TypeId { get; set; } // kType (Primary key)
        public string Group { get; set; } // cGroup (length: 150)
    }
}
