// Used by WarehouseManagementService.PickListsLotsAndBuilders SetPickListPositionStateAsync.
using System;

using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    /// <summary>
    /// A package of a picked pick list position: either a <see cref="WarehouseStoragePackage"/> moved
    /// here, or one written from a pick reservation on a stock entry (<see cref="RefPickIn"/>).
    /// </summary>
    public class WarehouseStoragePickedPackage : EfBaseEntity
    {
        /// <summary>
        /// A new row is captured now and gets its own guid.
        /// </summary>
        public WarehouseStoragePickedPackage()
        {
            ErfassungsZeit = DateTime.Now;
            Guid = Guid.NewGuid();
        }

        public int WarehouseStoragePickedPackageId { get; set; } // kWMSEazyPackGepickt (Primary key)
        public Guid Guid { get; set; } // cGuid
        public int MandantId { get; set; } // kMandant
        public int PicklisteId { get; set; } // kPickliste
        public int? ArtikelId { get; set; } // kArtikel
        public int WarenLagerPlatzId { get; set; } // kWarenLagerPlatz
        public string ChargenNr { get; set; } // cChargenNr (length: 255)
        public DateTime? MHD { get; set; } // dMHD
        public string Seriennummer { get; set; } // cSeriennummer (length: 255)
        public string IdentKennung { get; set; } // cIdentKennung (length: 255)
        public decimal Menge { get; set; } // fMenge
        public DateTime ErfassungsZeit { get; set; } // dErfassungsZeit

        /// <summary>
        /// Kind of the reservation the row was written from; null for a package moved here.
        /// </summary>
        public WarehouseStoragePackageTransactionType? NEazyPackTransactionType { get; set; } // nEazyPackTransactionType

        /// <summary>
        /// The stock entry (kWarenLagerEingang) the reservation it was written from lay on.
        /// </summary>
        public int? RefPickIn { get; set; } // kRefPickIn

        /// <summary>
        /// The pick list position (kPicklistePos).
        /// </summary>
        public virtual PickListPosition PicklistPos { get; set; }
    }
}
