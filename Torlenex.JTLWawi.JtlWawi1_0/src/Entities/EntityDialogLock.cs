/*
 * Records a lock on an entity held by a named dialog. It stores the holding user, the process ID,
 * the host name, an expiry time, an optional released-lock reference and free info text.
 */
using System;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class EntityDialogLock : EfBaseEntity
    {
        public int EntityDialogLockId { get; set; } // EntityDialogLockID (Primary key)
        public int EntityId { get; set; } // dEntityID
        public string DialogName { get; set; } // cDialogName
        public int BenutzerId { get; set; } // dBenutzerID
        public int ProcessId { get; set; } // dProcessID
        public string HostName { get; set; } // cHostName
        /// <summary>
        /// DateTimeOffset keeps the offset, so expiry times from hosts in different time zones
        /// compare by the same instant.
        /// </summary>
        public DateTimeOffset Expire { get; set; } // dExpire
        public byte[] Rowversion { get; set; } // rowversion
        public int? EntityDialogLockReleasedId { get; set; } // EntityDialogLockReleasedID
        public string Info { get; set; } // cInfo
    }
}
