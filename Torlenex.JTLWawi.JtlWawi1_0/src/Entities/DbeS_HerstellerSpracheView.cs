using System.Collections.Generic;

using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class DbeS_HerstellerSpracheView : EfBaseEntity
    {
        public int HerstellerId { get; set; } // kHersteller (Primary key)
        public int SpracheId { get; set; } // kSprache (Primary key)
        public string Beschreibung { get; set; } // cBeschreibung
        public string MetaDescription { get; set; } // cMetaDescription
        public string MetaKeywords { get; set; } // cMetaKeywords (length: 512)
        public string MetaTitle { get; set; } // cMetaTitle (length: 255)
        public string Seo { get; set; } // cSeo (length: 256)
    }
}
