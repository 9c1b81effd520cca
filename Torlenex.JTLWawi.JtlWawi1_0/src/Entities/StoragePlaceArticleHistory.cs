// Used by WarehouseManagementService.TransferArticleToStockAreaAsync.
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    // tWarenLagerPlatzArtikelHistorie
    /// <summary>
    /// One change of the stock of an article on a storage place, with the two comments given for it.
    /// </summary>
    public class StoragePlaceArticleHistory : EfBaseEntity
    {
        public int StoragePlaceArticleHistoryId { get; set; } // kWarenLagerPlatzArtikelHistorie (Primary key)
        public int PosNr { get; set; } // nPosNr
        public int StorageId { get; set; } // kWarenLager
        public int StoragePlaceId { get; set; } // kWarenLagerPlatz
        public int ChangeQuantity { get; set; } // nAenderungsmenge
        public string Reason1 { get; set; } // cKommentar_1 (length: 255)
        public string Reason2 { get; set; } // cKommentar_2 (length: 255)
        public System.DateTime PreBookingTimestamp { get; set; } // dVorbuchung
    }
}
