/*
 * Per-name sync state row holding a byte-array change marker and a flag for a full sync.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class BI_AbgleichSync : EfBaseEntity
    {
        public int AbgleichSyncId { get; set; } // kAbgleichSync (Primary key)
        public string AbgleichName { get; set; } // cAbgleichName (length: 1023)
        public byte[] LastChange { get; set; }
        public bool KomplettAbgleich { get; set; } // bKomplettAbgleich
    
        public BI_AbgleichSync()
        {
            // New rows start as non-full syncs; this is the bool default, written out explicitly.
            this.KomplettAbgleich = false;
        }
    }

}
