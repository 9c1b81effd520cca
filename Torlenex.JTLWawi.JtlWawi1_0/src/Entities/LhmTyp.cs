/*
 * Stores a type for Lhm rows as an id, a name and a row version; Lhm.LhmTyp points to it and
 * ILhmTyp is met through its public properties.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

using System.ComponentModel.DataAnnotations.Schema;

using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Modell.Warehouse;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class LhmTyp : EfBaseEntity, ILhmTyp
    {
        public int LhmTypId { get; set; }
        public string Name { get; set; }
        public byte[] Rowversion { get; set; }
    }
}
