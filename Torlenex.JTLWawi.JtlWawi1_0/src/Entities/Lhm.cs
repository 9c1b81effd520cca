/*
 * Maps one Lhm row and exposes it through ILhm. Nullable int foreign keys sit beside virtual
 * navigation properties to LhmTyp, LhmStatus, StoragePlace, Warehouse and User. Interface callers
 * reach those objects only through read-only explicit members.
 */
using System;

using Torlenex.JTLWawi.JtlWawi1_0.Ef;

using System.ComponentModel.DataAnnotations.Schema;

using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Modell.Warehouse;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Lhm : EfBaseEntity, ILhm
    {
        public int LhmId { get; set; }
        public int? LhmTypId { get; set; }
        /// <summary>
        /// LhmId (int) and LhmID (string) differ only in letter case, and C# keeps them as two
        /// separate properties.
        /// </summary>
        public string LhmID { get; set; }
        public int? WarenLagerPlatzId { get; set; }
        public int? WarenlagerId { get; set; }
        public bool Sperre { get; set; }
        public int? LhmStatusId { get; set; }
        public int? BenutzerId { get; set; }
        public DateTime? Bearbeitet { get; set; }
        public byte[] Rowversion { get; set; }

        /// <summary>
        /// Each explicit ILhm member returns the same object as its concrete navigation property.
        /// It is NotMapped so that only the concrete property is mapped, and it is null whenever
        /// that property is null.
        /// </summary>
        [NotMapped]
        ILhmTyp ILhm.LhmTyp { get => LhmTyp; }
        public virtual LhmTyp LhmTyp { get; set; }
        [NotMapped]
        ILhmStatus ILhm.LhmStatus { get => LhmStatus; }
        public virtual LhmStatus LhmStatus { get; set; }
        [NotMapped]
        IWarenLagerPlatz ILhm.WarenLagerPlatz { get => WarenLagerPlatz; }
        public virtual StoragePlace WarenLagerPlatz { get; set; }
        [NotMapped]
        IWarenLager ILhm.WarenLager { get => WarenLager; }
        public virtual Warehouse WarenLager { get; set; }
        public virtual User User { get; set; }
    }
}
