/*
 * Holds LagerFactor, PreisFactor and DefinitionId for one Rechnung_RechnungPosition, keyed by the
 * same RechnungPositionId. DefinitionId is required but has no navigation in this class.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Rechnung_RechnungPositionTeilmengen : EfBaseEntity
    {
        public int RechnungPositionId { get; set; } // RechnungPositionId (Primary key)
        public decimal LagerFactor { get; set; } // LagerFactor
        public int DefinitionId { get; set; } // DefinitionId
        public decimal PreisFactor { get; set; } // PreisFactor

        public virtual Rechnung_RechnungPosition Rechnung_RechnungPosition { get; set; } // FK_Rechnung_RechnungPositionTeilmengen_Rechnung_RechnungPosition
    }
}
