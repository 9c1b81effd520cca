/*
 * Holds an auth code id and an optional MandantId, nothing more.
 */
using System.Collections.Generic;

using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class WMS_MobileAuth : EfBaseEntity
    {
        public int AuthCodeId { get; set; } // kAuthCode (Primary key)
        public int? MandantId { get; set; } // kMandant
    }
}
