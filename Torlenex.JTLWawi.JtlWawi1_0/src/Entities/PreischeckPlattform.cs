using System.Collections.Generic;

using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class PreischeckPlattform : EfBaseEntity
    {
        public int PreischeckPlattformId { get; set; } // kPreischeckPlattform (Primary key)
        public string Name { get; set; } // cName (length: 255)
        public string Url { get; set; } // cURL (length: 255)
        public string LandIso { get; set; } // cLandISO (length: 10)
        public string Color { get; set; } // cColor (length: 7)
        public string ParseRegEx { get; set; } // cParseRegEx
        public int? Aktiv { get; set; } // nAktiv
        public int? ShowPlattform { get; set; } // nShowPlattform
        public byte[] Rowversion { get; set; } // bRowversion (length: 8)
    }
}
