using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Common;
using System.Runtime.CompilerServices;
using Torlenex.JTLWawi.Features;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Modell.ProductManagement;
using System.Linq.Expressions;
using AutoMapper;
using Torlenex.JTLWawi.Modell.V101000.ProductManagement;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
  [GeneratedCode("EF.Reverse.POCO.Generator", "2.18.1.0")]
  public class ProductPlattformImage : EfBaseEntity, IArtikelBildPlattform, IArtikelbildPlattform101000
  {
        public int ArtikelBildPlattformId { get; set; }
        public int BildId { get; set; }
        public int ArtikelId { get; set; }
        public int PlatformId { get; set; }
        public int ShopId { get; set; }
        public int Nr { get; set; }
        public bool Inet { get; set; }
        public int EbayUserIdNew { get; set; }
        public string Bildname { get; set; } = null;
        public byte[] Rowversion { get; set; }

        public ProductPlattformImage()
        {
            Inet = true;
            EbayUserIdNew = 0;
            FulfillmentNetwork_ProductPictureRefs = new HashSet<FulfillmentNetwork_ProductPictureRef>();
        }

        [IgnoreMap]
        IPlattform IArtikelBildPlattform.Platform => Platform;

        [IgnoreMap]
        public virtual EfPlatform Platform
        {
            get;
            set;
        }

        [IgnoreMap]
        IBild IArtikelBildPlattform.Bild => Bild;

        [IgnoreMap]
        public virtual WawiImage Bild
        {
            get;
            set;
        }

        [IgnoreMap]
        IArtikel IArtikelBildPlattform.Artikel => Artikel;

        [IgnoreMap]
        public virtual Product Artikel
        {
            get;
            set;
        }

        [IgnoreMap]
        IShop IArtikelBildPlattform.Shop => Shop;

        [IgnoreMap]
        public virtual EfShop Shop
        {
            get;
            set;
        }

        public virtual ICollection<FulfillmentNetwork_ProductPictureRef> FulfillmentNetwork_ProductPictureRefs
        {
            get;
            set;
        }

        public virtual Product Product
        {
            get;
            set;
        }

        public virtual WawiImage WawiImage
        {
            get;
            set;
        }

        [NotMapped]
        public int? EbayUserId
        {
            get
            {
                return EbayUserIdNew;
            }

            set
            {
                {
                    this.EbayUserIdNew = value ?? default(int);
                }
            }
        }
    }
}
