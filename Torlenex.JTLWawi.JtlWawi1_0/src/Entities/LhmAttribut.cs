/*
 * Stores one attribute row for a load carrier; the interface property reads and writes the mapped
 * Lhm navigation.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

using System.ComponentModel.DataAnnotations.Schema;

using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Modell.Warehouse;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    /// <summary>
    /// Free-text attribute attached to one load carrier through LhmId.
    /// </summary>
    public class LhmAttribut : EfBaseEntity, ILhmAttribut
    {
        public int LhmAttributId { get; set; }
        public int LhmId { get; set; }
        public string Attribut { get; set; }
        public byte[] Rowversion { get; set; }

        /// <summary>
        /// The setter casts to Lhm, so assigning another ILhm implementation throws
        /// InvalidCastException, while null passes through.
        /// </summary>
        [NotMapped]
        ILhm ILhmAttribut.Lhm { get => Lhm; set => Lhm = (Lhm)value; }
        public virtual Lhm Lhm { get; set; }
    }
}
