/*
 * Records one status change of an item stock demand: the user who made it, a comment, the previous
 * and next status bytes, and when it happened as a DateTimeOffset.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using System;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Beschaffung_ItemStockDemandStatusTransition : EfBaseEntity
    {
        public int ItemStockDemandStatusTransitionId { get; set; } // kItemStockDemandStatusTransition (Primary key)
        public int ItemStockDemandId { get; set; } // kItemStockDemand
        public int BenutzerId { get; set; } // kBenutzer
        public string Comment { get; set; } // cComment (length: 1073741823)
        public byte PreviousStatus { get; set; } // nPreviousStatus
        public byte NextStatus { get; set; } // nNextStatus
        public System.DateTimeOffset CreationDate { get; set; } // dCreationDate
        public byte[] Rowversion { get; set; }

        /// <summary>
        /// Navigation back to the demand; ItemStockDemandId holds its key, and
        /// Beschaffung_ItemStockDemand.Beschaffung_ItemStockDemandStatusTransitions is the other
        /// side of this foreign key.
        /// </summary>
        public virtual Beschaffung_ItemStockDemand Beschaffung_ItemStockDemand { get; set; } // FK_tBeschaffung_ItemStockDemandStatusTransition_tBeschaffung_ItemStockDemand
    }
}
