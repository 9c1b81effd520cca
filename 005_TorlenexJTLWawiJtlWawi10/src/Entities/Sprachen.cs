/*
 * A language row with English and German names, codes and a culture string.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Sprachen : EfBaseEntity
    {
        public Sprachen()
        {
            // Iso2 starts as an empty string, while every other string property stays null until
            // set.
            Iso2 = "";
            
        }
        public int SpracheId { get; set; }
        public string NameEng { get; set; }
        public string NameDeu { get; set; }
        public string Iso { get; set; }
        public string Kultur { get; set; }
        public string Iso2 { get; set; }
        
        
        
        public byte[] Rowversion { get; set; }
    }
}
