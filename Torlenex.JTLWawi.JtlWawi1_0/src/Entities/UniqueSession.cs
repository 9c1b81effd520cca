/*
 * Session row holding a context name, the time of the last callback, free info text and the
 * machine name of up to 128 characters, plus a database row version.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using System;
    using System.Data.Entity;

    public class UniqueSession : JTLWawi.JtlWawi1_0.Ef.EfBaseEntity
    {
        public int SessionId { get; set; } // SessionId (Primary key)
        public string Context { get; set; } // Context (length: 50)
        public DateTime LastCallback { get; set; } // LastCallback
        public string Info { get; set; } // Info (length: 250)
        public byte[] Rowversion { get; set; } // RowVersion (timestamp)
        public string Rechnername { get; set; } // Rechnername (length: 128)
    }
}
