using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class BenutzerFirma : EfBaseEntity
    {
        /// <summary>
        /// Composite key: one row per user and company pair, each row also carrying a MandantId.
        /// </summary>
        public int BenutzerId { get; set; } // kBenutzer (Primary key)
        public int FirmaId { get; set; } // kFirma (Primary key)
        public int MandantId { get; set; } // kMandant
        public byte[] Rowversion { get; set; }
    }
}
