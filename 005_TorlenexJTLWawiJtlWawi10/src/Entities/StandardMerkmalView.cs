/*
 * A read model of a feature view with an id, sort, name, type and byte flags; the constructor only
 * calls the partial hook.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using System;
    using Catel.Data;

    // viewx_Merkmal
    public partial class StandardMerkmalView : EfBaseEntity

    {
        public int MerkmalId { get; set; } // MerkmalID
        public Nullable<int> Sort { get; set; } // Sort
        public string Name { get; set; } // Name
        /// <summary>
        /// Global and Mehrfachauswahl are nullable bytes, while Verwendungszweck is a required
        /// byte.
        /// </summary>
        public Nullable<byte> Global { get; set; } // Global
        public string Typ { get; set; } // Typ
        public byte Verwendungszweck { get; set; } // Verwendungszweck
        public Nullable<byte> Mehrfachauswahl { get; set; } // Mehrfachauswahl
        public StandardMerkmalView()
        {
            InitializePartial();
        }
        partial void InitializePartial();
    }

}
