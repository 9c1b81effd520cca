using System.CodeDom.Compiler;
using System.Collections.Generic;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    [GeneratedCode("EF.Reverse.POCO.Generator", "2.18.1.0")]
    public class Farbe : EfBaseEntity
    {
        public int FarbeId { get; set; } // kFarbe (Primary key)
        public int Farbcode { get; set; } // nFarbCode
        public string Name { get; set; } // cName
        public byte[] Rowversion { get; set; } // rowversion

        // Reverse navigation
        public virtual ICollection<Verkauf_Auftrag> Verkauf_Auftrags { get; set; } // Verkauf_Auftrag.FK_Verkauf_Auftrag_Farbe

        public Farbe()
        {
            Verkauf_Auftrags = new System.Collections.Generic.HashSet<Verkauf_Auftrag>();
        }
    }
}
