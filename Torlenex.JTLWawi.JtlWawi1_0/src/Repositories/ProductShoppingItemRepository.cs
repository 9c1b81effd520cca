/*
 * Repository for product shopping items that adds an int lookup on ArtikelEinkaufslisteId to the
 * long-keyed shared generic base.
 */
using System.Data.Entity;
using System.Linq;
using SharedJtlWawiDb1_0.Repository;
using Torlenex.JTLWawi.Modell.ProductManagement;
using Torlenex.JTLWawi.Repositories.ProductManagement;

namespace Torlenex.JTLWawi.JtlWawi1_0.Repositories
{
    public class ProductShoppingItemRepository : EntityRepositoryBase<IProductShoppingItem, Entities.ProductShoppingItem, long>,
        IProductShoppingListRepository
    {
        public ProductShoppingItemRepository(DbContext context) : base(context)
        {
        }

        /// <summary>
        /// Queries the DbContext set directly. SingleOrDefault returns null when no row matches and
        /// throws when more than one row matches.
        /// </summary>
        public IProductShoppingItem GetByKey(int keyValue)
        {
            return DbContext.Set<Entities.ProductShoppingItem>().SingleOrDefault(x => x.ArtikelEinkaufslisteId == keyValue);
        }
    }
}
