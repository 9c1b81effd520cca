// Small working replacement for the Telerik WPF controls, written from the callers (JtlWawi1_0
// ProductService.CreateProductCollectionView, SupplierService.CreateSupplierCollectionView): a collection
// view over one entity set of an Entity Framework ObjectContext, loaded with the given navigation paths
// included; the view's Filter decides which items it shows.
using System.Collections;
using System.Collections.Generic;
using System.Data.Entity.Core.Objects;
using System.Linq;

namespace Telerik.Windows.Data
{
    public class QueryableEntityCollectionView<T> : QueryableCollectionView
        where T : class
    {
        public QueryableEntityCollectionView(ObjectContext objectContext, string entitySetName, IEnumerable<string> include)
            : base(Load(objectContext, entitySetName, include))
        {
        }

        private static IList Load(ObjectContext objectContext, string entitySetName, IEnumerable<string> include)
        {
            ObjectQuery<T> query = objectContext.CreateObjectSet<T>(entitySetName);
            foreach (var path in include ?? Enumerable.Empty<string>())
            {
                query = query.Include(path);
            }

            return query.ToList();
        }
    }
}
