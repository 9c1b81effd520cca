/*
 * Order hold reason entity exposed through IBlockingReason102000, with a name and flags for
 * whether it can be combined and whether it blocks the shopping list.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Modell.OrderManagement;
using Torlenex.JTLWawi.Modell.V101040.OrderManangement;
using Torlenex.JTLWawi.Modell.V102000.OrderManagement;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class BlockingReason : EfBaseEntity, IBlockingReason102000
    {
        public int RueckhalteGrundId { get; set; } // kRueckhalteGrund (Primary key)
        public string Name { get; set; } // cName (length: 255)
        public bool Zusammenfassbar { get; set; } // nZusammenfassbar
        public bool EinkaufslisteGesperrt { get; set; } // EinkaufslisteGesperrt
        public byte[] Rowversion { get; set; }

        public BlockingReason()
        {
            // Both flags start false, the bool default, so a new reason neither combines nor
            // blocks the shopping list until set.
            this.Zusammenfassbar = false;
            this.EinkaufslisteGesperrt = false;
        }
    }
}
