/*
 * Holds one cancellation reason for credit notes, with a flag saying whether a comment is
 * required.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using Torlenex.JTLWawi.Modell;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class GutschriftStornogrund : EfBaseEntity
    {

        public int GutschriftStornogrundId { get; set; } // GutschriftStornogrundId (Primary key)
        public string Stornogrund { get; set; } // Stornogrund (length: 255)
        public bool IstKommentarErforderlich { get; set; } // IstKommentarErforderlich

        public GutschriftStornogrund()
        {
            // New reasons start with no comment required until the flag is set.
            IstKommentarErforderlich = false;
        }
    }
}
