/*
 * A language row with names, codes and a culture string. The constructor gives Iso2 an empty
 * string and then calls the partial hook.
 */
using Torlenex.JTLWawi.Modell;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using Catel.Data;
    using Torlenex.JTLWawi.JtlWawi1_0.Ef;

    public partial class Sprachen : EfBaseEntity
    {
        public int SpracheId { get; set; } // kSprache (Primary key)
        public string NameEng { get; set; } // cNameEng
        public string NameDeu { get; set; } // cNameDeutsch
        public string Iso { get; set; } // cStandardwaehrung
        public string Kultur { get; set; } // cKuerzelXt
        public string Iso2 { get; set; } // cISO

        public byte[] Rowversion { get; set; } // rowversion

        public Sprachen()
        {
            // Every other string property stays null until set; this assignment runs before
            // InitializePartial, so the hook can overwrite it.
            Iso2 = "";
            InitializePartial();
        }
        partial void InitializePartial();
    }

}
