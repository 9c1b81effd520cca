using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using System;
using System.Collections.Generic;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    [System.CodeDom.Compiler.GeneratedCode("EF.Reverse.POCO.Generator", "2.18.1.0")]
    public class Beschaffung_ItemStockDemand : EfBaseEntity
    {
        public int ItemStockDemandId { get; set; } // kItemStockDemand
        public Guid? Context { get; set; } // cContext
        public int? ContextId { get; set; } // kContext
        public int? WarenLagerId { get; set; } // kWarenLager
        public int? WarenLagerPlatzId { get; set; } // kWarenLagerPlatz
        public int? WarenLagerBereichId { get; set; } // kWarenLagerBereich
        public int ArtikelId { get; set; } // kArtikel
        public decimal Quantity { get; set; } // fQuantity
        public int BenutzerId { get; set; } // kBenutzer
        public string Comment { get; set; } // cComment
        public System.DateTimeOffset CreationDate { get; set; } // dCreationDate
        public System.DateTimeOffset? TargetDate { get; set; } // dTargetDate
        public byte Status { get; set; } // nStatus
        public byte[] Rowversion { get; set; }

        public virtual ICollection<Beschaffung_ItemStockDemandStatusTransition> Beschaffung_ItemStockDemandStatusTransitions { get; set; } // Beschaffung_ItemStockDemandStatusTransition.FK_tBeschaffung_ItemStockDemandStatusTransition_tBeschaffung_ItemStockDemand

        public Beschaffung_ItemStockDemand()
        {
            this.Status = 0;
            Beschaffung_ItemStockDemandStatusTransitions = new System.Collections.Generic.HashSet<Beschaffung_ItemStockDemandStatusTransition>();
        }
    }
}
