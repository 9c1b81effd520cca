/*
 * Reports, for each credit note id and number, an Error integer read from a view; the class does
 * not interpret its value.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using Torlenex.JTLWawi.Modell;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class GutschriftStornierbarView : EfBaseEntity
    {

        public int GutschriftId { get; set; } // gutschriftID
        public string GutschriftNr { get; set; } // cGutschriftNr (length: 30)
        public int Error { get; set; } // error

        public GutschriftStornierbarView()
        {
        }
    }
}
