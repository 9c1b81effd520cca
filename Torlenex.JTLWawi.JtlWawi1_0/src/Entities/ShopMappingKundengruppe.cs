/*
 * Maps a customer group id and a shop id to the shop's own key text and name; the constructor only
 * calls the partial hook.
 */
using Torlenex.JTLWawi.Modell;
using System.ComponentModel.DataAnnotations.Schema;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using Catel.Data;
    using Torlenex.JTLWawi.JtlWawi1_0.Ef;

    public partial class ShopMappingKundengruppe : EfBaseEntity
    {
        /// <summary>
        /// KundengruppeId and ShopId together form the key according to the trailing comments, so
        /// each pair can occur only once.
        /// </summary>
        public int KundengruppeId { get; set; } // kKundengruppe (Primary key)
        public int ShopId { get; set; } // kShop (Primary key)
        public string PkShop { get; set; } // pkShop
        public string NameShop { get; set; } // nameShop
        public byte[] Rowversion { get; set; } // rowversion

        public ShopMappingKundengruppe()
        {
            InitializePartial();
        }
        partial void InitializePartial();
    }

}
