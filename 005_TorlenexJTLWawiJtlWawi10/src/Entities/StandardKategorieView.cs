/*
 * A read model of a category view with an id, name, texts, status strings, sort and SEO fields;
 * the constructor only calls the partial hook.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using System;
    using Catel.Data;

    // viewx_Kategorie
    public partial class StandardKategorieView : EfBaseEntity

    {
        public int KategorieId { get; set; } // KategorieID
        public string Name { get; set; } // Name
        public string Beschreibung { get; set; } // Beschreibung
        /// <summary>
        /// Nullable, so a category row may have no parent id.
        /// </summary>
        public Nullable<int> OberKategorieId { get; set; } // OberKategorieId

        public string Inet { get; set; } // Inet
        /// <summary>
        /// Aktiv, Inet and DelInet are strings, not bools, so callers compare the stored text.
        /// </summary>
        public string Aktiv { get; set; } // Aktiv
        public string DelInet { get; set; } // DelInet
        public Nullable<int> Sort { get; set; } // Sort
        public string Seo { get; set; } // Seo
        public StandardKategorieView()
        {
            InitializePartial();
        }
        partial void InitializePartial();
    }

}
