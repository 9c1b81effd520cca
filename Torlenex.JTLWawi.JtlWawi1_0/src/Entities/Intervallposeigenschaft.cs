using System.Collections.Generic;

using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Intervallposeigenschaft : EfBaseEntity
    {
        public int IntervallPosId { get; set; } // kIntervallPos (Primary key)
        public int? BestellEigenschaftId { get; set; } // kBestellEigenschaft
        public byte[] Rowversion { get; set; } // bRowversion (Primary key) (length: 8)
    }
}
