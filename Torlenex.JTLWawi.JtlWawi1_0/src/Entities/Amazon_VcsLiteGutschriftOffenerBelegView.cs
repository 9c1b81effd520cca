/*
 * Entity row holding a transaction id per user with nullable processed and updated times, keyed on
 * UserId like its sibling rows.
 */
using System.Collections.Generic;

using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Amazon_VcsLiteGutschriftOffenerBelegView : EfBaseEntity
    {
        public string TransactionId { get; set; } // TransactionID (length: 50)
        public int UserId { get; set; } // kUser (Primary key)
        public System.DateTime? VerarbeitetUtc { get; set; } // dVerarbeitetUtc
        public System.DateTime? AktualisiertUtc { get; set; } // dAktualisiertUtc
    }
}
