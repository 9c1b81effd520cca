/*
 * Records one status entry for an Lhm. It holds an NBoxStatus value, an optional timestamp and an
 * optional order id, and it is reachable through ILhmStatus with read access to the order and
 * read/write access to the Lhm.
 */
using System;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

using System.ComponentModel.DataAnnotations.Schema;

using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Modell.Warehouse;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class LhmStatus : EfBaseEntity, ILhmStatus
    {
        public int LhmStatusId { get; set; }
        public int LhmId { get; set; }
        public NBoxStatus Status { get; set; }
        public DateTime? Zeitstempel { get; set; }
        public int? BestellungId { get; set; }
        public byte[] Rowversion { get; set; }

        [NotMapped]
        IBestellung ILhmStatus.Bestellung { get => Bestellung; }
        public virtual Order Bestellung { get; set; }
        /// <summary>
        /// The interface setter casts to the concrete Lhm, so assigning any other ILhm
        /// implementation throws InvalidCastException, while null passes through and clears the
        /// navigation.
        /// </summary>
        [NotMapped]
        ILhm ILhmStatus.Lhm { get => Lhm; set => Lhm = (Lhm)value; }
        public virtual Lhm Lhm { get; set; }
    }
}
