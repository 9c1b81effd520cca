using System.Collections.Generic;

using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Verkauf_AuftragPositionAttribut : EfBaseEntity
    {
        public int AuftragPositionId { get; set; } // kAuftragPosition (Primary key)
        public string Wert { get; set; } // cWert (length: 4000)
        public byte Typ { get; set; } // nTyp (Primary key)
        public bool Archiv { get; set; } // nArchiv (Primary key)
        public byte[] Rowversion { get; set; } // bRowversion (Primary key) (length: 8)
    }
}
