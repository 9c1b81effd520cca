/*
 * Binds an attribute to an article within a shop, as three ids plus their navigations, and exposes
 * its language rows as a read-only sequence. Each IProductAttributeLanguage points back through
 * ArtikelAttributId.
 */
namespace Torlenex.JTLWawi.Modell.ProductManagement
{
    using System;
    using System.Collections.Generic;
    using Torlenex.JTLWawi.Modell.AttributeUsage;
    
    public interface IProductAttribute : IEntity, ISupportFeatures<IEntity>
    {
        int ArtikelAttributId { get; set; }

        int ArtikelId { get; set; }

        int AttributId { get; set; }

        int ShopId { get; set; }

        IArtikel Product { get; set; }

        IAttribut Attribute { get; set; }

        IShop Shop { get; set; }

        IEnumerable<IProductAttributeLanguage> Languages { get; }
    }
}
