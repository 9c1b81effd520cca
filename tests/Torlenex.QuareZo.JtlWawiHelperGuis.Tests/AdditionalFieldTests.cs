using System;
using System.ComponentModel.DataAnnotations;
using System.Threading.Tasks;
using Torlenex.Core.Services;
using Torlenex.QuareZo.JtlWawiHelperGuis.AdditionalField.Providers;
using Xunit;

namespace Torlenex.QuareZo.JtlWawiHelperGuis.Tests
{
    public class AdditionalFieldTests
    {
        /// <summary>Creating a product field: the builder's form decides the ERP field type; a field without name is refused before the database.</summary>
        [Fact]
        public async Task ProductField_BuilderFormAndIdentifierRules()
        {
            var provider = new ProductAdditionalFieldProvider();
            await Assert.ThrowsAsync<ValidationException>(() => provider.CreateFieldAsync(b => b.WithDescription("ohne Namen")));
            await Assert.ThrowsAsync<ArgumentNullException>(() => provider.CreateFieldAsync(null));

            Assert.True(provider.IsFieldIdentifierSupported("JTL-ERP.Product.FR.ATTR.42"));
            Assert.False(provider.IsFieldIdentifierSupported("JTL-ERP.ProductX.FR.ATTR.42"));

            var builder = new EntityAdditionalFieldBuilder();
            builder.WithName("Farben").WithConfiguration(TypeCode.String, c => c.MultiValueList("rot", "blau"));
            Assert.Equal(5, builder.GetFieldTypeId());
            Assert.Equal(new[] { "rot", "blau" }, builder.Configuration.Values);
            builder.WithConfiguration(TypeCode.Decimal, c => c.ForPrice());
            Assert.Equal(10, builder.GetFieldTypeId());
            Assert.Throws<ArgumentOutOfRangeException>(() => builder.WithConfiguration(TypeCode.Char, c => { }));
        }
    }
}
