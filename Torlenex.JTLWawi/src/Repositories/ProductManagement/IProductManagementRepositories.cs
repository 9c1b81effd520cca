using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Modell.ProductManagement;

namespace Torlenex.JTLWawi.Repositories.ProductManagement
{
    /// <summary>
    /// Repository der Entität <see cref="ICategoryAttributeLanguage"/>.
    /// </summary>
    public interface ICategoryAttributeLanguageRepository : IEntityRepository<ICategoryAttributeLanguage, object>
    {
    }

    /// <summary>
    /// Repository der Entität <see cref="ICategoryAttribute"/>.
    /// </summary>
    public interface ICategoryAttributeRepository : IEntityRepository<ICategoryAttribute, int>
    {
    }

    /// <summary>
    /// Repository der Entität <see cref="IKategorieRabatt"/>.
    /// </summary>
    public interface ICategoryDiscountRepository : IEntityRepository<IKategorieRabatt, object>
    {
    }

    /// <summary>
    /// Repository der Entität <see cref="IKategorieSprache"/>.
    /// </summary>
    public interface ICategoryLanguageRepository : IEntityRepository<IKategorieSprache, object>
    {
    }

    /// <summary>
    /// Repository der Entität <see cref="IKategorie"/>.
    /// </summary>
    public interface ICategoryRepository : IEntityRepository<IKategorie, int>
    {
    }

    /// <summary>
    /// Repository der Entität <see cref="IKategorieShop"/>.
    /// </summary>
    public interface ICategoryShopRepository : IEntityRepository<IKategorieShop, object>
    {
    }

    /// <summary>
    /// Repository der Entität <see cref="IKategorieSichtbarkeit"/>.
    /// </summary>
    public interface ICategoryVisibilityRepository : IEntityRepository<IKategorieSichtbarkeit, object>
    {
    }

    /// <summary>
    /// Repository der Entität <see cref="IProductShoppingItem"/>.
    /// </summary>
    public interface IProductShoppingListRepository : IEntityRepository<IProductShoppingItem, long>
    {
    }
}
