/*
 * Classifies a TransactionType string with three bool flags for Rechnung, Gutschrift and
 * Vernichtungsbeleg.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Amazon_TransaktionType : EfBaseEntity
    {
        public string TransactionType { get; set; }
        public bool IstRechnung { get; set; }
        public bool IstGutschrift { get; set; }
        public bool IstVernichtungsbeleg { get; set; }
    }
}
