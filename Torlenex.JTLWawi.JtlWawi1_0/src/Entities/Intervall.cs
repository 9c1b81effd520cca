/*
 * Maps an interval row with nullable Startdatum and Enddatum, optional BestellungId,
 * LieferAdresseId and RechnungsAdresseId, and an 8-byte row version.
 */
using System.Collections.Generic;

using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Intervall : EfBaseEntity
    {
        public int IntervallId { get; set; } // kIntervall (Primary key)
        public int? BestellungId { get; set; } // kBestellung
        public System.DateTime? Startdatum { get; set; } // dStartdatum
        public System.DateTime? Enddatum { get; set; } // dEnddatum
        /// <summary>
        /// AlleXTage, AlleXMonate, AmMonatsende and AlleXJahre are all nullable shorts, and this
        /// class applies no rule between them.
        /// </summary>
        public short? AlleXTage { get; set; } // nAlleXTage
        public short? AlleXMonate { get; set; } // nAlleXMonate
        public short? AmMonatsende { get; set; } // AmMonatsende
        public short? AlleXJahre { get; set; } // nAlleXJahre
        public int? LieferAdresseId { get; set; } // kLieferAdresse
        public int? RechnungsAdresseId { get; set; } // kRechnungsAdresse
        public byte[] Rowversion { get; set; } // bRowversion (length: 8)
    }
}
