// Written from its map(s) (VersandIntern_BestellungLieferInfoProLagerNonFiFoViewConfiguration): the first commit lacks this class.
using System.Collections.Generic;

using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class VersandIntern_BestellungLieferInfoProLagerNonFiFoView : EfBaseEntity
    {
        public int BestellungId { get; set; } // kBestellung (Primary key)
        public int WarenLagerId { get; set; } // kWarenLager (Primary key)
        public int? LieferbarEigen { get; set; } // nLieferbarEigen
        public int? Lieferbar { get; set; } // nLieferbar
        public int? HatTeilmengen { get; set; } // nHatTeilmengen
    }
}
