/*
 * Maps a contact with its type number, number string, active flag, optional SpracheId,
 * DateTimeOffset creation and change times and an 8-byte row version.
 */
using System.Collections.Generic;

using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Contact_Contact : EfBaseEntity
    {
        public int ContactId { get; set; } // kContact (Primary key)
        public int Type { get; set; } // nType
        public string Number { get; set; } // cNumber (length: 100)
        public System.DateTimeOffset Created { get; set; } // dCreated
        public System.DateTimeOffset LastChanged { get; set; } // dLastChanged
        public bool Active { get; set; } // nActive
        public int? SpracheId { get; set; } // kSprache
        public byte[] Rowversion { get; set; } // bRowversion (length: 8)

        /// <summary>
        /// Both navigation collections start as empty HashSets, so a new contact never has a null
        /// collection to add to.
        /// </summary>
        public virtual ICollection<Contact_Address> Contact_Addresses { get; set; } = new HashSet<Contact_Address>();
        public virtual ICollection<Contact_ProductComplianceContact> Contact_ProductComplianceContacts { get; set; } = new HashSet<Contact_ProductComplianceContact>();
    }
}
