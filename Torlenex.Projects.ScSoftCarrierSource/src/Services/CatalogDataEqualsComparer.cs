/*
 * Treats two CatalogData entries as equal when their product numbers match by ordinal string
 * comparison, so a set or Distinct keeps one entry per product number.
 */
using System.Collections.Generic;

#pragma warning disable SA1649 // File name should match first type name
namespace Torlenex.Projects.ScSoftCarrierSource.Services
{
    internal class CatalogDataEqualsComparer : IEqualityComparer<CatalogData>
    {
        public bool Equals(CatalogData x, CatalogData y)
        {
            return EqualityComparer<string>.Default.Equals(x?.ProductNumber, y?.ProductNumber);
        }

        public int GetHashCode(CatalogData obj)
        {
            return EqualityComparer<string>.Default.GetHashCode(obj.ProductNumber);
        }
    }
}
