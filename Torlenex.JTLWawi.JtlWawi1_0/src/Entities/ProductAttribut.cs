/*
 * Holds one attribute assignment for a product in a shop. It has scalar key columns, typed
 * navigations to Product, Attribut and EfShop, and a set of per-language values. Each
 * IProductAttribute member is implemented explicitly and forwards to a typed property, casting on
 * write. Code that only knows the interfaces therefore reads and writes the same objects the typed
 * code sees. The interface members carry NotMapped and IgnoreMap, which keep them out of the EF
 * model and out of AutoMapper mapping.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Common;
using System.Runtime.CompilerServices;
using Torlenex.JTLWawi.Features;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Modell.AttributeUsage;
using IAttribut = Torlenex.JTLWawi.Modell.AttributeUsage.IAttribut;
using Torlenex.JTLWawi.Modell.ProductManagement;
using System.Linq.Expressions;
using AutoMapper;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
  public class ProductAttribut : EfBaseEntity, IProductAttribute
  {
        public int ArtikelAttributId { get; set; }
        public int ArtikelId { get; set; }
        public int AttributId { get; set; }
        public int ShopId { get; set; }
        public byte[] Rowversion { get; set; }

        /// <summary>
        /// Attribut and Attribute are separate properties of the same type, and
        /// IProductAttribute.Attribute reads and writes Attribute, not this one.
        /// </summary>
        public virtual Attribut Attribut
        {
            get;
            set;
        }

        public virtual Product Product
        {
            get;
            set;
        }

        public ProductAttribut()
        {
        }

        [NotMapped]
        [IgnoreMap]
        IArtikel IProductAttribute.Product
        {
            get
            {
                return this.Product;
            }
            set
            {
                // The cast requires a Product: any other IArtikel implementation throws
                // InvalidCastException, while null clears the link.
                this.Product = (Product) value;
            }
        }

        /// <summary>
        /// Second name of the product; the map joins the product through Product above, which the
        /// interface reads and writes, so this one is not a column.
        /// </summary>
        [IgnoreMap]
        [NotMapped]
        public virtual Product Produkt
        {
            get;
            set;
        }

        [NotMapped]
        [IgnoreMap]
        IAttribut IProductAttribute.Attribute
        {
            get
            {
                return this.Attribute;
            }
            set
            {
                this.Attribute = (Attribut)value;
            }
        }

        [IgnoreMap]
        public virtual Attribut Attribute
        {
            get;
            set;
        }

        [NotMapped]
        [IgnoreMap]
        IShop IProductAttribute.Shop
        {
            get
            {
                return this.Shop;
            }
            set
            {
                // Same cast rule: only an EfShop or null can be assigned through the interface.
                this.Shop = (EfShop) value;
            }
        }

        [IgnoreMap]
        public virtual EfShop Shop
        {
            get;
            set;
        }

        /// <summary>
        /// Backing field for Languages, created on first read; the property has no setter, so code
        /// adds to or removes from this one set instead of replacing it.
        /// </summary>
        private ICollection<ProductAttributLanguage> _languages;
        /// <summary>
        /// Interface view over Languages, built on the first read of IProductAttribute.Languages
        /// and cached, so repeated reads return the same wrapper object.
        /// </summary>
        private ICollection<IProductAttributeLanguage> _wrapperLanguages;

        [NotMapped]
        [IgnoreMap]
        IEnumerable<IProductAttributeLanguage> IProductAttribute.Languages
        {
            get
            {
                    if (this._wrapperLanguages == null)
                    {
                        this._wrapperLanguages = new CastCollection<IProductAttributeLanguage, ProductAttributLanguage>(this.Languages);
                    }
                    return this._wrapperLanguages;
            }
        }
        [IgnoreMap]
        public virtual ICollection<ProductAttributLanguage> Languages
        {
            get
            {
                    if (this._languages == null)
                    {
                        // The HashSet means Languages never returns null; an entity with no
                        // language rows yields an empty set.
                        this._languages = new HashSet<ProductAttributLanguage>();
                    }
                    return _languages;
            }
        }
    }
}
