/*
 * Maps a product compliance entry that points to one Contact_Contact through ContactId and the
 * matching navigation, with an 8-byte row version.
 */
using System.Collections.Generic;

using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Contact_ProductComplianceContact : EfBaseEntity
    {
        public int ProductComplianceContactId { get; set; } // kProductComplianceContact (Primary key)
        public int ContactId { get; set; } // kContact
        public byte[] Rowversion { get; set; } // bRowversion (length: 8)

        public virtual Contact_Contact Contact_Contact { get; set; }
    }
}
