/*
 * Links a manufacturer to an image for a platform and shop, exposing the EF navigation properties
 * through IHerstellerBildPlattform. The explicit interface properties forward to the concrete
 * properties, and the Shop and Bild setters cast the incoming interface value to the concrete
 * type.
 */
using System.Data.Entity;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.Modell;
using DelegateDecompiler;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class ManufactorImagePlatform : EfBaseEntity, IHerstellerBildPlattform
    {
        public int HerstellerBildPlattformId { get; set; }
        public int HerstellerId { get; set; }
        public int? PlatformId { get; set; }
        public int? ShopId { get; set; }
        public int? BildId { get; set; }
        public bool Inet { get; set; }
        public byte[] Rowversion { get; set; }

        public ManufactorImagePlatform()
        {
        }

        /// <summary>
        /// Platform and Hersteller are read-only through the interface; only Shop and Bild can be
        /// assigned that way.
        /// </summary>
        [NotMapped]
        [Computed]
        IPlattform IHerstellerBildPlattform.Platform
        {
            get
            {
                return Platform;
            }
        }

        public virtual EfPlatform Platform { get; set; }

        [NotMapped]
        [Computed]
        IHersteller IHerstellerBildPlattform.Hersteller
        {
            get
            {
                return Hersteller;
            }
        }

        public virtual Manufactor Hersteller { get; set; }

        [NotMapped]
        [Computed]
        IShop IHerstellerBildPlattform.Shop
        {
            get
            {
                return Shop;
            }

            set
            {
                // The cast throws InvalidCastException when value is an IShop that is not an
                // EfShop; null passes the cast and clears the link.
                Shop = (EfShop)value;
            }
        }

        public virtual EfShop Shop { get; set; }

        [NotMapped]
        [Computed]
        IBild IHerstellerBildPlattform.Bild
        {
            get
            {
                return Bild;
            }
            set
            {
                // Same rule as Shop: only a WawiImage or null can be assigned.
                Bild = (WawiImage)value;
            }
        }

        public virtual WawiImage Bild { get; set; }
    }
}
