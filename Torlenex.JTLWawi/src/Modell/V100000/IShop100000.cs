using System.Collections.Generic;
using Torlenex.JTLWawi.Modell.Shops;

namespace Torlenex.JTLWawi.Modell.V100000
{
    /// <summary>
    /// 1.0.0.0
    /// </summary>
    public interface IShop100000 : IShop
    {
        /// <summary>
        /// Art der Verbindung
        /// </summary>
        NShopType ConnectionTyp { get; set; }

        /// <summary>
        /// Währungen des Shops
        /// </summary>
        IEnumerable<IShopCurrency> Currencies { get; }

        /// <summary>
        /// Versandkundengruppen
        /// </summary>
        IEnumerable<IShopCustomerGroup> CustomerGroups { get; }

        /// <summary>
        /// Sprachen des Shops
        /// </summary>
        IEnumerable<IShopLanguage> Languages { get; }

        /// <summary>
        /// Alter Shop Shop (JTL-Shop4)
        /// </summary>
        IShop OldShop { get; set; }

        /// <summary>
        /// Alter Shop Shop (JTL-Shop4)
        /// </summary>
        int? OldShopId { get; set; }
    }
}
