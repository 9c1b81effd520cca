/*
 * A row with a nullable short Aktiv value and its row version; the constructor only calls the
 * partial hook.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using Catel.Data;

    public partial class Stampit : EfBaseEntity
    {
        public short? Aktiv { get; set; } // aktiv
        public byte[] Rowversion { get; set; } // rowversion
        public Stampit()
        {
            InitializePartial();
        }
        partial void InitializePartial();
    }

}
