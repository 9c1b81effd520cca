/*
 * Holds optional VkBrutto, VkNetto and IstStorniert values for one Rechnung_ExternerBeleg and
 * shares its ExternerBelegId as key; each value may be null, which is distinct from zero or false.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Rechnung_ExternerBelegEckdaten : EfBaseEntity
    {
        public int ExternerBelegId { get; set; } // ExternerBelegId (Primary key)
        public decimal? VkBrutto { get; set; } // VkBrutto
        public decimal? VkNetto { get; set; } // VkNetto
        public bool? IstStorniert { get; set; } // IstStorniert

        public virtual Rechnung_ExternerBeleg Rechnung_ExternerBeleg { get; set; } // FK_Rechnung_ExternerBelegEckdaten_Rechnung_ExternerBeleg
    }
}
