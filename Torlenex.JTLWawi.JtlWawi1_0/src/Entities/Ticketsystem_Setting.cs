/*
 * Maps one ticket system setting as a key/value row, with both the key and the value limited to
 * 255 characters.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using System.Data.Entity;

    public class Ticketsystem_Setting : JTLWawi.JtlWawi1_0.Ef.EfBaseEntity
    {
        public int SettingId { get; set; } // SettingId (Primary key)

        public string Key { get; set; } // Key (length: 255)
        public string Value { get; set; } // Value (length: 255)
    }
}
