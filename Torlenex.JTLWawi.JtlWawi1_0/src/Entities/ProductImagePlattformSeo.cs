/*
 * Holds the Alternativtext for a product image on one platform in one language. It is keyed by
 * ArtikelbildPlattformSeoId and carries the ids of the image-platform row and of the language. The
 * explicit IProductImagePlattformSeo members forward to the ProductImagePlattform and Language
 * navigations, casting on write.
 */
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

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
  public class ProductImagePlattformSeo : EfBaseEntity, IProductImagePlattformSeo
  {
        public int ArtikelbildPlattformSeoId { get; set; }
        public int ArtikelbildPlattformId { get; set; }
        public int SpracheId { get; set; }
        public string Alternativtext { get; set; } = null;
        public byte[] Rowversion { get; set; }

        public ProductImagePlattformSeo()
        {
            // InitializePartial has an empty body, so construction leaves every member at its
            // default.
            InitializePartial();
        }

        private void InitializePartial()
        {
        }

        public virtual ProductPlattformImage ProductImagePlattform
        {
            get;
            set;
        }

        public virtual EfLanguage Language
        {
            get;
            set;
        }

        [NotMapped]
        IArtikelBildPlattform IProductImagePlattformSeo.ProductImagePlattform
        {
            get
            {
                return this.ProductImagePlattform;
            }
            set
            {
                // Assigning an IArtikelBildPlattform that is not a ProductPlattformImage throws
                // InvalidCastException; null clears the navigation.
                this.ProductImagePlattform = (ProductPlattformImage) value;
            }
        }

        [NotMapped]
        ISpracheUsed IProductImagePlattformSeo.Language
        {
            get
            {
                return this.Language;
            }
            set
            {
                // Same rule for the language: only an EfLanguage or null can be stored.
                this.Language = (EfLanguage) value;
            }
        }
    }
}
