/*
 * Entity storing one field value for an article on a shop's sales channel, keyed by shop, article
 * and attribute id. It carries an optional file link and navigation properties to File, Product
 * and ShopScx.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class SCX_ArtikelVerkaufskanalFeldWert : EfBaseEntity
    {
        public int ArtikelVerkaufskanalFeldWertId { get; set; }
        public int ShopScxId { get; set; }
        public int ArtikelId { get; set; }
        public string AttributeId { get; set; }
        public string Wert { get; set; }
        public string Name { get; set; }
        public bool IsDotLiquidValue { get; set; }
        /// <summary>
        /// Rowversion bytes read from a timestamp column.
        /// </summary>
        public byte[] Rowversion { get; set; } // timestamp
        public int ReferenzGruppe { get; set; }
        /// <summary>
        /// Nullable, so a value without a file leaves both KfileId and File null.
        /// </summary>
        public int? KfileId { get; set; }

        public virtual File File { get; set; } // FK__xplugin_p__Kfile__6E541684
        public virtual Product Product { get; set; } // FK__xplugin_p__Kpla__6D5FF24B
        public virtual ShopScx ShopScx { get; set; } // FK__xplugin_p__Jtl_S__6C6BCE12

        public SCX_ArtikelVerkaufskanalFeldWert()
        {
            // Sets ReferenzGruppe to 0, which is already the int default, so new rows start in
            // group 0.
            ReferenzGruppe = 0;
        }
    }
}
