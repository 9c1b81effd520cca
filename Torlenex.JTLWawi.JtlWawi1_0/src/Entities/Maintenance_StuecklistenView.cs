/*
 * Maps one row of a bill-of-materials check view in which each checked attribute, such as price,
 * weights, stock keeping and divisibility, is a string, keyed by ArtikelId.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Maintenance_StuecklistenView : EfBaseEntity 
    {
        public string ArtNr { get; set; }
        public string Einkaufspreis { get; set; }
        public string Artikelgewicht { get; set; }
        public string Versandgewicht { get; set; }
        public string Lagerfuehrung { get; set; }
        /// <summary>
        /// Überverkaeufe is a non-ASCII identifier, which C# allows; any code naming this property
        /// must use the same spelling.
        /// </summary>
        public string Überverkaeufe { get; set; }
        public string Teilbarkeit { get; set; }
        public string Lieferzeitberechnung { get; set; }
        public string Bearbeitungszeit { get; set; }
        public int ArtikelId { get; set; }

        public Maintenance_StuecklistenView()
        {
        }
    }
}
