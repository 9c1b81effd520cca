/*
 * Links a category to an attribute for a shop, with per-language values held in
 * CategoryAttributLanguage rows. Category.Attributes collects these objects, and the
 * ICategoryAttribute members wrap the concrete navigations so that callers see interface types.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Modell.AttributeUsage;
using IAttribut = Torlenex.JTLWawi.Modell.AttributeUsage.IAttribut;
using Torlenex.JTLWawi.Modell.ProductManagement;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class CategoryAttribut : EfBaseEntity, ICategoryAttribute
    {
        public int KategorieAttributId { get; set; }
        public int KategorieId { get; set; }
        public int AttributId { get; set; }
        public int ShopId { get; set; }
        public byte[] Rowversion { get; set; }

        public CategoryAttribut()
        {
        }

        [NotMapped]
        IKategorie ICategoryAttribute.Category
        {
            get => Category;
            // Casting null gives null; an IKategorie implementation that is not Category throws
            // InvalidCastException.
            set => Category = (Category)value;
        }

        public virtual Category Category { get; set; }

        [NotMapped]
        IAttribut ICategoryAttribute.Attribute
        {
            get => Attribute;
            set => Attribute = (Attribut)value;
        }

        public virtual Attribut Attribute { get; set; }

        [NotMapped]
        IShop? ICategoryAttribute.Shop
        {
            get => Shop;
            set => Shop = (EfShop?)value;
        }

        public virtual EfShop? Shop { get; set; }

        /// <summary>
        /// The CastCollection wrapper is built on first read and cached in _wrapperLanguages, so
        /// every later read returns the same wrapper over Languages.
        /// </summary>
        [NotMapped]
        IEnumerable<ICategoryAttributeLanguage> ICategoryAttribute.Languages => _wrapperLanguages ??= new CastCollection<ICategoryAttributeLanguage, CategoryAttributLanguage>(Languages);
        private ICollection<CategoryAttributLanguage> _languages;
        public virtual ICollection<CategoryAttributLanguage> Languages
        {
            // Languages has no setter here. The getter creates an empty HashSet on first access,
            // so callers of the getter never get null.
            get => _languages ??= new HashSet<CategoryAttributLanguage>();
        }

        private ICollection<ICategoryAttributeLanguage> _wrapperLanguages;
    }
}
