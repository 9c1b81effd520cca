// Used by WarehouseManagementService.PickListsLotsAndBuilders SetPickListPositionStateAsync.
using System;

using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    /// <summary>
    /// A package captured in eazy shipping for a pick list: product, place, quantity and the lot,
    /// best-before date and serial number it was packed with. Once its pick list position is picked
    /// it is moved to <see cref="WarehouseStoragePickedPackage"/>.
    /// </summary>
    public class WarehouseStoragePackage : EfBaseEntity
    {
        public int WarehouseStoragePackageId { get; set; } // kWMSEazyPack (Primary key)
        public int PicklisteId { get; set; } // kPickliste
        public int ArtikelId { get; set; } // kArtikel
        public int WarenLagerPlatzId { get; set; } // kWarenLagerPlatz
        public string ChargenNr { get; set; } // cChargenNr (length: 255)
        public DateTime? MHD { get; set; } // dMHD
        public string Seriennummer { get; set; } // cSeriennummer (length: 255)
        public decimal Menge { get; set; } // fMenge
        public DateTime ErfassungsZeit { get; set; } // dErfassungsZeit
    }
}
