using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Threading.Tasks;
using Catel.IoC;
using Moq;
using Torlenex.Core.Services;
using Torlenex.Core.Services.Model;
using Torlenex.JTLWawi;
using NAttributeReferenceType = Torlenex.JTLWawi.Modell.NAttributeReferenceType;
using Torlenex.JTLWawi.Modell.AttributeUsage;
using Torlenex.QuareZo.JtlWawiHelperGuis.AdditionalField.Providers;
using Xunit;

namespace Torlenex.QuareZo.JtlWawiHelperGuis.Tests
{
    public class AdditionalFieldTests
    {
        /// <summary>A field without name is refused before the database; the provider knows its own identifiers.</summary>
        [Fact]
        public async Task ProductField_NameAndIdentifierRules()
        {
            var provider = new ProductAdditionalFieldProvider();
            await Assert.ThrowsAsync<ValidationException>(() => provider.CreateFieldAsync(b => b.WithDescription("ohne Namen")));
            await Assert.ThrowsAsync<ArgumentNullException>(() => provider.CreateFieldAsync(null));

            Assert.True(provider.IsFieldIdentifierSupported("JTL-ERP.Product.FR.ATTR.42"));
            Assert.False(provider.IsFieldIdentifierSupported("JTL-ERP.ProductX.FR.ATTR.42"));
        }

        /// <summary>
        /// Creating a product field through the host's field service, with the provider the plug-in registers
        /// (JtlWawiHelperCorePlugin): the builder's form decides the ERP field type of the stored attribute, the value list
        /// goes on the attribute's language-0 row, and the field handed back is read from the attribute. The ERP database
        /// is the stand-in here.
        /// </summary>
        [Fact]
        public async Task ProductField_CreatedThroughTheFieldService_IsStoredAsAnAttributeOfTheFormsFieldType()
        {
            const string tenant = "Data Source=srv;Initial Catalog=Mandant_1";
            var attribute = new Mock<IAttribut>().SetupAllProperties().Object;
            var neutralRow = new Mock<IAttributLanguage>().SetupAllProperties().Object;
            neutralRow.AttributId = 42;
            var attributes = new Mock<IAttributeService>();
            attributes.Setup(x => x.CreateInstance<IAttribut>()).Returns(attribute);
            attributes.Setup(x => x.AddOrUpdateAttribute(attribute)).Returns(42);
            attributes.Setup(x => x.AttributLanguages).Returns(new[] { neutralRow }.AsQueryable());
            var database = new Mock<IJtlWawiDatabaseService>();
            database.Setup(x => x.GetElement<IAttributeService>(tenant)).Returns(attributes.Object);
            ServiceLocator.Default.RegisterInstance(database.Object);
            var fields = ServiceLocator.Default.ResolveType<IEntityAdditionalFieldService>();
            fields.RegisterType<ProductAdditionalFieldProvider>();

            var field = await fields.CreateFieldAsync(tenant, EntityType.Product, b => b.WithName("Farben").WithConfiguration(TypeCode.String, c => c.MultiValueList("rot", "blau")));

            Assert.Equal(5, attribute.FeldTypId);
            Assert.Equal(NAttributeReferenceType.Article, attribute.Bezugstyp);
            Assert.Equal(new[] { "rot", "blau" }, neutralRow.Values);
            attributes.Verify(x => x.AddOrUpdateAttributeLanguage(neutralRow));
            Assert.Equal("JTL-ERP.Product.FR.ATTR.42", field.Identifier);
            Assert.True(field.IsMultiValue);
        }

        /// <summary>A customer number that matches no customer is refused; nothing is written for customer id 0.</summary>
        [Fact]
        public async Task CustomerField_UnknownCustomerNumber_IsRefusedAndNothingIsWritten()
        {
            const string tenant = "Data Source=srv;Initial Catalog=Mandant_2";
            var customers = new Mock<ICustomerService>();
            customers.Setup(x => x.Customers).Returns(new Torlenex.JTLWawi.Modell.IKunde[0]);
            var customerService = new Mock<Torlenex.JTLWawi.Features.ICustomerServiceV2>();
            customerService.Setup(x => x.CreateService<ICustomerService>()).Returns(customers.Object);
            var database = new Mock<IJtlWawiDatabaseService>();
            database.Setup(x => x.GetElement<Torlenex.JTLWawi.Features.ICustomerServiceV2>(tenant)).Returns(customerService.Object);
            ServiceLocator.Default.RegisterInstance(database.Object);
            var fields = ServiceLocator.Default.ResolveType<IEntityAdditionalFieldService>();
            fields.RegisterType<CustomerAdditionalFieldProvider>();
            var field = new Mock<IEntityAdditionalField>();
            field.Setup(x => x.EntityType).Returns(EntityType.Customer);
            field.Setup(x => x.Name).Returns("Bonus");

            await Assert.ThrowsAsync<ArgumentException>(() => fields.SetValueAsync(tenant, "K-404", field.Object, "Gold"));

            customerService.Verify(x => x.SetAttributeValueAsync(It.IsAny<int>(), It.IsAny<string>(), It.IsAny<IConvertible>(), It.IsAny<System.Threading.CancellationToken>()), Times.Never);
        }
    }
}
