/*
 * Checks through reflection that an order set to language 2 names a product position two ways,
 * using the order context's non-public GetArticleNameAsync. The unlocalized name comes from the
 * description in the language marked Standard. The localized name comes from the description in
 * the order's language. The languages, the product and both descriptions are attached so the
 * context tracks them. The language and description sets are then replaced by in-memory rows, so
 * the lookup reads no database.
 */
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using Torlenex.JTLWawi.JtlWawi1_0.Storage;
using Xunit;

namespace Torlenex.JTLWawi.JtlWawi1_0.Tests
{
    public partial class ServiceTests
    {
        [Fact]
        public async Task A_product_position_in_another_language_keeps_the_default_name_as_default_and_the_translation_as_its_name()
        {
            var context = NewContext<JtlWawiDbContext>();
            var german = new EfLanguage { SprachIdUsed = 1, Iso = "de", Standard = true };
            var english = new EfLanguage { SprachIdUsed = 2, Iso = "en" };
            var product = new Product { ArtikelId = 9, Artikelname = "Stuhl" };
            var names = new[] { new ProductDescription { ArtikelId = 9, SprachId = 1, PlatformId = 1, Name = "Stuhl" }, new ProductDescription { ArtikelId = 9, SprachId = 2, PlatformId = 1, Name = "Chair" } };
            context.Set<EfLanguage>().Attach(german);
            context.Set<EfLanguage>().Attach(english);
            context.Set<Product>().Attach(product);
            foreach (var name in names)
            {
                context.Set<ProductDescription>().Attach(name);
            }

            // The order's lookups read these sets, so the rows they find are the same instances
            // the context already tracks.
            context.EfLanguages = new InMemorySet<EfLanguage>(german, english);
            context.ProductDescriptions = new InMemorySet<ProductDescription>(names);
            var order = NewOrder(context);
            order.SetLanguage(2);

            // As a product position is filled: the default name unlocalized, the name localized.
            var getName = order.GetType().GetMethod("GetArticleNameAsync", BindingFlags.Instance | BindingFlags.NonPublic);
            // The bool argument selects the name: false gives the description for SprachId 1,
            // which is the Standard language, and true gives the one for language 2, set on the
            // order.
            Assert.Equal("Stuhl", await (Task<string>)getName.Invoke(order, new object[] { product, false, CancellationToken.None }));
            Assert.Equal("Chair", await (Task<string>)getName.Invoke(order, new object[] { product, true, CancellationToken.None }));
        }
    }
}
