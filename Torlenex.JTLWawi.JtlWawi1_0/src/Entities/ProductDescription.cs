/*
 * Stores one product's texts (name, descriptions, URL path, meta tags) for a language, platform
 * and shop. Callers reach the related product, shop, platform and language through the interface
 * properties, and each of these forwards to a typed navigation property. The Shop and Artikel
 * interface setters cast their value, while Platform and Sprache are read-only through their
 * interfaces. Every interface view is NotMapped and IgnoreMap, so neither EF nor AutoMapper
 * handles it; only the typed properties and plain columns take part.
 */
using System;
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
using Torlenex.JTLWawi.Modell.V100000;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
  /// <summary>
  /// Product text per language, platform and shop; serves both the description and the language
  /// interfaces.
  /// </summary>
  public class ProductDescription : EfBaseEntity, IArtikelBeschreibung100000, IArtikelSprache, ILanguageEntity
  {
        public int ArtikelId { get; set; }
        public int SprachId { get; set; }
        public int PlatformId { get; set; }
        public int ShopId { get; set; }
        public string Name { get; set; }
        public string Beschreibung { get; set; }
        public string KurzBeschreibung { get; set; }
        public string UrlPfad { get; set; }
        public string MetaDescription { get; set; }
        public string TitleTag { get; set; }
        public string MetaKeywords { get; set; }
        public byte[] Rowversion { get; set; }

        public ProductDescription()
        {
        }

        [NotMapped]
        [IgnoreMap]
        IShop IArtikelBeschreibung100000.Shop
        {
            get
            {
                return this.Shop;
            }
            set
            {
                // Casts to EfShop: a null value passes the cast and clears Shop, while any other
                // IShop implementation throws InvalidCastException.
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
        /// There is no setter through IArtikelSprache, so the platform can only be changed by
        /// assigning the EfPlatform property below.
        /// </summary>
        [NotMapped]
        [IgnoreMap]
        IPlattform IArtikelSprache.Platform => Platform;

        [IgnoreMap]
        public virtual EfPlatform Platform
        {
            get;
            set;
        }

        [NotMapped]
        [IgnoreMap]
        IArtikel IArtikelSprache.Artikel
        {
            get
            {
                return this.Artikel;
            }
            set
            {
                // Casts to Product: a null value clears Artikel, while any other IArtikel
                // implementation throws InvalidCastException.
                this.Artikel = (Product) value;
            }
        }

        [IgnoreMap]
        public virtual Product Artikel
        {
            get;
            set;
        }

        /// <summary>
        /// Always null here; this entity has no LINQ to SQL context.
        /// </summary>
        [NotMapped]
        [IgnoreMap]
        public System.Data.Linq.DataContext Ctx
        {
            get
            {
                // Callers that read Ctx through this entity must handle null.
                return null;
            }
        }

        /// <summary>
        /// Always false, whatever expression is passed.
        /// </summary>
        public bool IdCheck<T>(Expression<Func<T>> propertyExpression)
        {
            return false;
        }

        /// <summary>
        /// Always false.
        /// </summary>
        public bool IdCheck()
        {
            return false;
        }

        /// <summary>
        /// Read-only through ILanguageEntity, so the language can only be changed by assigning the
        /// EfLanguage property below.
        /// </summary>
        [NotMapped]
        [IgnoreMap]
        ISpracheUsed ILanguageEntity.Sprache => Sprache;

        [IgnoreMap]
        public virtual EfLanguage Sprache
        {
            get;
            set;
        }
    }
}
