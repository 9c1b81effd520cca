/*
 * Links an article id to an external product id string of up to 255 characters, whose kind is
 * given by the integer ProductIdType, under its own PreischeckArtikelIdsId.
 */
using System.Collections.Generic;

using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class PreischeckArtikelId : EfBaseEntity
    {
        public int PreischeckArtikelIdsId { get; set; } // kPreischeckArtikelIds (Primary key)
        public int ArtikelId { get; set; } // kArtikel
        public string ProductId { get; set; } // cProductId (length: 255)
        public int ProductIdType { get; set; } // nProductIdType
        public byte[] Rowversion { get; set; } // bRowversion (length: 8)
    }
}
