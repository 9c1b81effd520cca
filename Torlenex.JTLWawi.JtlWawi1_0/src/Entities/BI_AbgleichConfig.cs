/*
 * Entity for one sync configuration row: an integer key, a name of up to 1023 characters and an
 * optional size reference.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class BI_AbgleichConfig : EfBaseEntity
    {
        public int AbgleichConfigId { get; set; } // kAbgleichConfig (Primary key)
        public string AbgleichName { get; set; } // cAbgleichName (length: 1023)
        public int? AbgleichGroesse { get; set; } // kAbgleichGroesse
    }

}
