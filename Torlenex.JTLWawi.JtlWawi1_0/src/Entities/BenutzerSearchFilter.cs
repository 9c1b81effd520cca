/*
 * Saved search filter of one user, typed by a filter-type string, named, and markable as shared
 * through the Shared flag.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class BenutzerSearchFilter : EfBaseEntity
    {
        public int BenutzerSearchFilterId { get; set; } // kBenutzerSearchFilter (Primary key)
        public int BenutzerId { get; set; } // kBenutzer
        public string FilterType { get; set; } // cFilterType (length: 255)
        public bool Shared { get; set; } // bShared
        public string Name { get; set; } // cName (length: 255)
        /// <summary>
        /// Length 1073741823 is the nvarchar(max) character limit, so the filter value is
        /// effectively unbounded.
        /// </summary>
        public string Value { get; set; } // cValue (length: 1073741823)
        public byte[] Rowversion { get; set; }
    }
}
