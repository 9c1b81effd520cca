/*
 * Stores an external login for a user: a Guid identifying the provider, a key and a token string,
 * plus a row version.
 */
using System;

using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class BenutzerLogin : EfBaseEntity
    {
        public int BenutzerLoginId { get; set; } // kBenutzerLogin (Primary key)
        public int BenutzerId { get; set; } // kBenutzer
        public System.Guid Provider { get; set; } // cProvider
        public string Key { get; set; } // cKey
        public string Token { get; set; } // cToken
        public byte[] Rowversion { get; set; }
    }
}
