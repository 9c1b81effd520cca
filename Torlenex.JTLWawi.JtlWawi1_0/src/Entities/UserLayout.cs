/*
 * Stores a named layout value per user id in Wert, an unbounded text column. The row's own key is
 * separate from the user and name.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using System.Data.Entity;

    public class UserLayout : JTLWawi.JtlWawi1_0.Ef.EfBaseEntity
    {
        public int UserLayoutId { get; set; } // UserLayout.ID (Primary key)
        public int BenutzerId { get; set; } // BenutzerId
        public string Name { get; set; } // Name (length: 255)
        public string Wert { get; set; } // Wert (length: 2147483647)
        public byte[] Rowversion { get; set; } // RowVersion (timestamp)
    }
}
