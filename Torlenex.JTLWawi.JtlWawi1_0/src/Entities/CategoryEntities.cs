using System.Collections.Generic;
using System;
using System.CodeDom.Compiler;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using Torlenex.JTLWawi.Features;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Modell.V100000;
using Torlenex.JTLWawi.Modell.ProductManagement;
using DelegateDecompiler;
using Torlenex.JTLWawi.Modell.AttributeUsage;
using Torlenex.JTLWawi.Modell.V101000.Purchase;
using Torlenex.JTLWawi.Modell.V100110;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    [GeneratedCode("EF.Reverse.POCO.Generator", "2.18.1.0")]
    public partial class Category : EfBaseEntity, IKategorie100000, IMultiLanguage<IKategorieSprache>, ICreateableEntity
    {
        [JtlPkGenerated("tKategorie")]
        public int KategorieId { get; set; }
        public int? OberKategorieId { get; set; }
        public bool Inet { get; set; }
        public bool Aktiv { get; set; }
        public bool DelInet { get; set; }
        public int? Sort { get; set; }
        public byte[] Rowversion { get; set; }
    
        public virtual ICollection<CategoryProduct> CategoryProducts { get; set; }
        public virtual ICollection<FulfillmentNetwork_CategoryRef> FulfillmentNetwork_CategoryRefs { get; set; }
        public virtual ICollection<SCX_VerkaufskanalKategoriemapping> SCX_VerkaufskanalKategoriemappings { get; set; }

        public Category()
        {
            FulfillmentNetwork_CategoryRefs = new HashSet<FulfillmentNetwork_CategoryRef>();
            CategoryProducts = new HashSet<CategoryProduct>();
            SCX_VerkaufskanalKategoriemappings = new HashSet<SCX_VerkaufskanalKategoriemapping>();
            InitializePartial();
        }
        private void InitializePartial()
        {
    
        }

    #region IMultiLanguage<IKategorieSprache> Members
        [NotMapped]
        IEnumerable<IKategorieSprache> IMultiLanguage<IKategorieSprache>.Sprachen => _wrapperSprachen ??= new CastCollection<Modell.IKategorieSprache, CategoryLanguage>(this.Sprachen);
        private ICollection<CategoryLanguage> _sprachen;

        public virtual ICollection<CategoryLanguage> Sprachen
        {
            get { return _sprachen ??= new HashSet<CategoryLanguage>(); }
        }
        #endregion

        [NotMapped]
        [Computed]
        IEnumerable<IArtikel> IKategorie.Artikel => CategoryProducts.Select(x => x.Product);

        [NotMapped]
        [Obsolete]
        public IEnumerable<IKategorieAttribute> Attribute => new IKategorieAttribute[0];

        [NotMapped]
        [Computed]
        [Obsolete]
        public int KategorieID { get => KategorieId; set => KategorieId = value; }

        [NotMapped]
        [Computed]
        public int? OberKategorieID { get => OberKategorieId; set => OberKategorieId = value; }

        [NotMapped]
        public string? Beschreibung
        {
            get => this.Sprachen.FirstOrDefault(x => x.Sprache.Standard)?.Beschreibung;
            set
            {
                var lang = this.Sprachen.FirstOrDefault(x => x.Sprache.Standard);
                if (lang != null)
                {
                    lang.Beschreibung = value;
                }
            }
        }

        #region IKategorie Members

        [NotMapped]
        IEnumerable<IKategorie> IKategorie.Children => _wrapperChildren ??= new CastCollection<Torlenex.JTLWawi.Modell.IKategorie, Category>(Children);
        private ICollection<Category> _children;
        public virtual ICollection<Category> Children
        {
            get => _children ??= new HashSet<Category>();
        }

        [NotMapped]
        IKategorie IKategorie.ParentKategorie => ParentKategorie;

        public virtual Category ParentKategorie { get; set; }

        [NotMapped]
        public string? Name
        {
            get => this.Sprachen.FirstOrDefault(x => x.Sprache.Standard)?.Name; 
            set
            {
                var lang = this.Sprachen.FirstOrDefault(x => x.Sprache.Standard);
                if (lang != null)
                {
                    lang.Name  = value;
                }
            }
        }
        [NotMapped]
        public string? Seo
        {
            get => this.Sprachen.FirstOrDefault(x => x.Sprache.Standard)?.Seo;
            set
            {
                var lang = this.Sprachen.FirstOrDefault(x => x.Sprache.Standard);
                if (lang != null)
                {
                    lang.Seo = value;
                }
            }
        }

        [NotMapped]
        public string Path => string.Empty + (this.ParentKategorie?.Path ?? string.Empty) + "->" + this.Name;

        [NotMapped]
        IEnumerable<IKategorieShop> IKategorie.Shops => _wrapperShops ??= new CastCollection<IKategorieShop, CategoryShop>(Shops);
        private ICollection<CategoryShop> _shops;
        public virtual ICollection<CategoryShop> Shops
        {
            get => _shops ??= new HashSet<CategoryShop>();
        }

        [NotMapped]
        IEnumerable<IKategorieSichtbarkeit> IKategorie.Sichtbarkeiten =>
            _wrapperSichtbarkeiten ??= new CastCollection<IKategorieSichtbarkeit, CategoryVisibility>(
                Sichtbarkeiten);
        private ICollection<CategoryVisibility> _sichtbarkeiten;
        public virtual ICollection<CategoryVisibility> Sichtbarkeiten
        {
            get => _sichtbarkeiten ??= new HashSet<CategoryVisibility>();
        }

        [NotMapped]
        IEnumerable<IKategorieRabatt> IKategorie.Discounts => _wrapperDiscounts ??= new CastCollection<IKategorieRabatt, CategoryDiscount>(Discounts);
        private ICollection<CategoryDiscount> _discounts;
        public virtual ICollection<CategoryDiscount> Discounts
        {
            get => _discounts ??= new HashSet<CategoryDiscount>();
        }

        public IKategorieSprache? GetDefaultLanguage()
        {
            return this.Sprachen.SingleOrDefault(x => x.Sprache.Standard);
        }

        public override bool Equals(object obj)
        {
            if (obj is Category other)
            {
                return this.KategorieId == other.KategorieId;
            }
            return base.Equals(obj);
        }

        public override int GetHashCode() => KategorieId.GetHashCode();
        #endregion

        [NotMapped]
        IEnumerable<ICategoryAttribute> IKategorie100000.Attributes => _wrapperAttributes ??= new CastCollection<ICategoryAttribute, CategoryAttribut>(Attributes);
        private ICollection<CategoryAttribut> _attributes;
        public virtual ICollection<CategoryAttribut> Attributes
        {
            get => _attributes ??= new HashSet<CategoryAttribut>();
        }
        private ICollection<IKategorie> _wrapperChildren;
        private ICollection<IKategorieRabatt> _wrapperDiscounts;
        private ICollection<IKategorieShop> _wrapperShops;
        private ICollection<IKategorieSichtbarkeit> _wrapperSichtbarkeiten;
        private ICollection<IKategorieSprache> _wrapperSprachen;
        private ICollection<ICategoryAttribute> _wrapperAttributes;
    }
}
