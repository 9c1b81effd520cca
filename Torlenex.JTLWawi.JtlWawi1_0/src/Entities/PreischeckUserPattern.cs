/*
 * Stores one URL for an article on one Preischeck platform, keyed by PreischeckUserPatternsId and
 * carrying an eight-byte row version.
 */
using System.Collections.Generic;

using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class PreischeckUserPattern : EfBaseEntity
    {
        public int PreischeckUserPatternsId { get; set; } // kPreischeckUserPatterns (Primary key)
        public int PreischeckPlattformId { get; set; } // kPreischeckPlattform
        public int ArtikelId { get; set; } // kArtikel
        public string Url { get; set; } // cUrl
        public byte[] Rowversion { get; set; } // bRowversion (length: 8)
    }
}
