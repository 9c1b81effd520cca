/*
 * Records one key with its old and new value, both stored as unbounded text, plus a byte Vorgang
 * code and a row version.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class UpdateInfo : Ef.EfBaseEntity
    {
        public int UpdateInfoId { get; set; } // UpdateInfo.ID (Primary key)
        public byte Vorgang { get; set; } // Vorgang
        public string Key { get; set; } // Key (length: 255)
        public string ValueOld { get; set; } // ValueOld (length: 2147483647)
        public string ValueNew { get; set; } // ValueNew (length: 2147483647)
        public byte[] Rowversion { get; set; } // RowVersion (timestamp)
    }
}
