
namespace Torlenex.JTLWawi.Repositories.ProductManagement
{
    /// <summary>
    /// Stellt Standartmäßig benötigte Repositories für die Artikelbezogenen Kategorien bereit.
    /// Diese Schnittstelle sollte zB in einem ViewModel oder Service eingeschleust werden.
    /// Es wird Empfohlen das Einzellene Repository direkt zu lasden.
    /// </summary>
    public interface ICategoryManagementRepositories : ICategoryService
    {
        /// <summary>
        /// Gibt die Instanz von <see cref="ICategoryShopRepository"/> zurück.
        /// </summary>
        /// <value>Instanz von <see cref="ICategoryShopRepository"/></value>
        ICategoryShopRepository ShopRepository { get; }

        /// <summary>
        /// Gibt die Instanz von <see cref="ICategoryRepository"/> zurück.
        /// </summary>
        /// <value>Instanz von <see cref="ICategoryRepository"/></value>
        ICategoryRepository CategoryRepository { get; }

        /// <summary>
        /// Gibt die Instanz von <see cref="ICategoryLanguageRepository"/> zurück.
        /// </summary>
        /// <value>Instanz von <see cref="ICategoryLanguageRepository"/></value>
        ICategoryLanguageRepository LanguageRepository { get; }

        /// <summary>
        /// Gibt die Instanz von <see cref="ICategoryAttributeRepository"/> zurück.
        /// </summary>
        /// <value>Instanz von <see cref="ICategoryAttributeRepository"/></value>
        ICategoryAttributeRepository AttributeRepository { get; }

        /// <summary>
        /// Gibt die Instanz von <see cref="ICategoryAttributeLanguageRepository"/> zurück.
        /// </summary>
        /// <value>Instanz von <see cref="ICategoryAttributeLanguageRepository"/></value>
        ICategoryAttributeLanguageRepository AttributeLanguageRepository { get; }

        /// <summary>
        /// Gibt die Instanz von <see cref="ICategoryVisibilityRepository"/> zurück.
        /// </summary>
        /// <value>Instanz von <see cref="ICategoryVisibilityRepository"/></value>
        ICategoryVisibilityRepository VisibilityRepository { get; }

        /// <summary>
        /// Gibt die Instanz von <see cref="ICategoryDiscountRepository"/> zurück.
        /// </summary>
        /// <value>Instanz von <see cref="ICategoryDiscountRepository"/></value>
        ICategoryDiscountRepository DiscountRepository { get; }
    }
}
