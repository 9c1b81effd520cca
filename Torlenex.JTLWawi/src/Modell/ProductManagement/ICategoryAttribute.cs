/*
 * Binds an attribute to a category within a shop, as three ids plus their navigations, and exposes
 * its language rows as a read-only sequence. Each ICategoryAttributeLanguage points back through
 * KategorieAttributId.
 */
namespace Torlenex.JTLWawi.Modell.ProductManagement
{
    using System;
    using System.Collections.Generic;
    using Torlenex.JTLWawi.Modell.AttributeUsage;

    public interface ICategoryAttribute : IEntity, ISupportFeatures<IEntity>
    {
        int KategorieAttributId { get; set; }

        int KategorieId { get; set; }

        int AttributId { get; set; }

        int ShopId { get; set; }

        IKategorie Category { get; set; }

        IAttribut Attribute { get; set; }

        IShop Shop { get; set; }

        IEnumerable<ICategoryAttributeLanguage> Languages { get; }
    }
}
