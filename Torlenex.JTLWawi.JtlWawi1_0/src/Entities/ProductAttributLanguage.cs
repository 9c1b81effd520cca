/*
 * Stores one language-specific value of a product attribute, keyed by ArtikelAttributId and
 * SprachId. The value sits in one of four nullable columns: text, int, decimal or date. The
 * IProductAttributeLanguage members forward to the typed ArtikelAttribut and Sprache navigations.
 * Code written against the interface therefore reaches the same ProductAttribut and EfLanguage
 * objects.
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

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
  public class ProductAttributLanguage : EfBaseEntity, IProductAttributeLanguage
  {
        public int ArtikelAttributId { get; set; }
        public int SprachId { get; set; }
        /// <summary>
        /// All four value columns start as null, so a new row carries no value until one of them is
        /// set.
        /// </summary>
        public string WertVarchar { get; set; } = null;
        public int? WertInt { get; set; }
        public decimal? WertDecimal { get; set; }
        public DateTime? WertDateTime { get; set; }
        public byte[] Rowversion { get; set; }

        public ProductAttributLanguage()
        {
        }

        [NotMapped]
        [IgnoreMap]
        IProductAttribute IProductAttributeLanguage.ArtikelAttribut
        {
            get
            {
                return this.ArtikelAttribut;
            }
            set
            {
                // Only a ProductAttribut or null can be assigned here; another IProductAttribute
                // implementation throws InvalidCastException.
                this.ArtikelAttribut = (ProductAttribut) value;
            }
        }

        [IgnoreMap]
        public virtual ProductAttribut ArtikelAttribut
        {
            get;
            set;
        }

        [NotMapped]
        [IgnoreMap]
        ISpracheUsed IProductAttributeLanguage.Sprache
        {
            get
            {
                return this.Sprache;
            }
            set
            {
                this.Sprache = (EfLanguage) value;
            }
        }

        [IgnoreMap]
        public virtual EfLanguage Sprache
        {
            get;
            set;
        }
    }
}
