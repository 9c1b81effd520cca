using System.Collections.Generic;

using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class ProductLabel : EfBaseEntity
    {
        public int ArtikelId { get; set; } // kArtikel (Primary key)
        public int LabelId { get; set; } // kLabel (Primary key)
        public byte[] Rowversion { get; set; } // bRowversion (length: 8)
        public virtual Product Product { get; set; }
    }
}
