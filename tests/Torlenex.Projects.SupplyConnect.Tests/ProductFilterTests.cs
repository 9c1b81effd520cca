/*
 * Calls the catalog exchange's private static FilterByProducts through reflection for each
 * product, against an empty-EAN filter and an image-count-equals-zero filter. Caught passes a
 * three-slot argument array whose last slot takes the method's out value. It checks that a
 * catching filter is reported exactly when the product is caught. The static constructor sets up
 * the core module on the default locator before any test runs.
 */
using System.Reflection;
using Torlenex.Core;
using Torlenex.Core.Store.Model;
using Torlenex.Projects.SupplyConnect.Data;
using Xunit;

namespace Torlenex.Projects.SupplyConnect.Tests
{
    /// <summary>
    /// The product filters of the catalog exchange, as the filter view model stores them: a product a
    /// filter catches is left out of the import.
    /// </summary>
    public class ProductFilterTests
    {
        static ProductFilterTests()
        {
            Catel.IoC.ServiceLocator.Default.UseQuareZoCore();
        }

        private static bool Caught(SalesProduct product, params ProductFilterModel[] filters)
        {
            var method = typeof(VcArticleDataExchange).GetMethod("FilterByProducts", BindingFlags.NonPublic | BindingFlags.Static);
            // Reflection writes the out parameter back into the array's third slot after the call.
            var args = new object[] { product, filters, null };
            var caught = (bool)method.Invoke(null, args);
            Assert.Equal(caught, args[2] != null); // the catching filter is reported for the log
            return caught;
        }

        [Fact]
        public void EmptyEanAndNoImageFilters_CatchOnlyProductsLackingThem()
        {
            var filters = new[]
            {
                new ProductFilterModel { FieldType = FieldType.Ean, Expression = ExpressionType.Empty },
                new ProductFilterModel { FieldType = FieldType.ImageCount, Expression = ExpressionType.Equals, Value = "0" }
            };
            // This product has both an EAN and an image, so neither filter should catch it.
            var complete = new SalesProduct();
            complete.ProductIdentifier.Ean = "4006381333931";
            complete.Images.Add("http://127.0.0.1/a.jpg");
            var withoutEan = new SalesProduct();
            withoutEan.Images.Add("http://127.0.0.1/a.jpg");
            var withoutImages = new SalesProduct();
            withoutImages.ProductIdentifier.Ean = "4006381333931";

            Assert.False(Caught(complete, filters));
            // Each of these products lacks only one of the two fields, so a single matching filter
            // is enough to catch it.
            Assert.True(Caught(withoutEan, filters));
            Assert.True(Caught(withoutImages, filters));
        }
    }
}
