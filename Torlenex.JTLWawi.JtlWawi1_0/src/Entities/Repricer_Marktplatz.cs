/*
 * Plain entity row with a repricer marketplace's ids, platform number and byte active flag, and no
 * navigation properties.
 */
using System.Data.Common;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    // Repricer_Marktplatz
    public class Repricer_Marktplatz : Torlenex.JTLWawi.JtlWawi1_0.Ef.EfBaseEntity
    {
        public int MarktplatzId { get; set; } // MarktplatzId
        public int UserId { get; set; } // UserId
        public int Plattform { get; set; } // Plattform
        public byte Aktiv { get; set; } // Aktiv
    }

}
// </auto-generated>
