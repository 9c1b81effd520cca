/*
 * Checks that setting a category's description leaves the name read from its default-language
 * entry unchanged.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using Xunit;

namespace Torlenex.JTLWawi.JtlWawi1_0.Tests
{
    public class CategoryTests
    {
        [Fact]
        public void Setting_the_description_keeps_the_name_in_the_default_language()
        {
            var category = new Category();
            category.Sprachen.Add(new CategoryLanguage { Sprache = new EfLanguage { Standard = true }, Name = "Schuhe" });

            // Setting `Beschreibung` must not overwrite the `Name` of the `Standard` language
            // entry.
            category.Beschreibung = "Alle Schuhe";

            Assert.Equal("Schuhe", category.Name);
            Assert.Equal("Alle Schuhe", category.Beschreibung);
        }
    }
}
