/*
 * Holds a Name and Value string pair for one WarenLagerPlatzId, with its own WarehouseBinDeviceId
 * and a virtual StoragePlace navigation that stays null until loaded.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class WMS_WarehouseBinDevice : JTLWawi.JtlWawi1_0.Ef.EfBaseEntity
    {
        public int WarehouseBinDeviceId { get; set; }
        public int WarenLagerPlatzId { get; set; }
        public byte[] Rowversion { get; set; }
        public string Name { get; set; }
        public string Value { get; set; }
        public virtual StoragePlace StoragePlace { get; set; } // FK_WMS_WarehouseBinDevice_tWarenLagerPlatz
    }
}
