// Used by WarehouseManagementService.PickListsLotsAndBuilders SetPickListPositionStateAsync.
using System;

using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    /// <summary>
    /// A take (Entnahme) of a pick list: what is reserved and taken of a product on a place, with the
    /// lot, best-before date and serial number and the prices of the take.
    /// </summary>
    public class WMS_PicklisteEntnahme : EfBaseEntity
    {
        public int PicklisteEntnahmeId { get; set; } // kPicklisteEntnahme (Primary key)
        public int PicklisteId { get; set; } // kPickliste
        public int ArtikelId { get; set; } // kArtikel
        public int WarenLagerId { get; set; } // kWarenLager
        public int WarenLagerPlatzId { get; set; } // kWarenLagerPlatz
        public string ChargenNr { get; set; } // cChargenNr (length: 255)
        public DateTime? MHD { get; set; } // dMHD
        public string Seriennummer { get; set; } // cSeriennummer (length: 255)
        public decimal MengeReserviert { get; set; } // fMengeReserviert
        public decimal MengeEntnommen { get; set; } // fMengeEntnommen
        public decimal EkPreis { get; set; } // fEkPreis
        public decimal VkPreisNetto { get; set; } // fVkPreisNetto
        public decimal VkPreisBrutto { get; set; } // fVkPreisBrutto
        public decimal GPreis { get; set; } // fGPreis
    }
}
