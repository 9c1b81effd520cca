/*
 * Holds one queued global entry for an optional shop, with a type, a name, a key id, text of up to
 * 65535 characters and a timestamp.
 */
using System;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using Torlenex.JTLWawi.Modell;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class GlobalsQueue : EfBaseEntity
    {

        public int? ShopId { get; set; } // ShopId
        public byte? Type { get; set; } // Type
        public string Name { get; set; } // Name (length: 255)
        public int? KeyId { get; set; } // KeyId
        public string Text { get; set; } // Text (length: 65535)
        public DateTime? TimeStamp { get; set; } // TimeStamp
        /// <summary>
        /// Every column except Rowversion is nullable, and none is marked as a primary key in the
        /// comments.
        /// </summary>
        public byte[] Rowversion { get; set; } // rowversion

        public GlobalsQueue()
        {
        }
    }
}
