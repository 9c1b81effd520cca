/*
 * Read-only pairing of a product with one named attribute. AttributeHelper reduces the attribute's
 * date, decimal, integer and text columns to a single value according to the field type, and a
 * null attributeValue makes the constructor throw.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Modell.ProductManagement;

namespace SharedJtlWawiDb1_0.Entities
{
    internal class ProductWithAttribute : EfBaseEntity, IProductWithAttribute
    {
        public ProductWithAttribute(IArtikel product, string attributeName, FieldType fieldTyp, ProductAttributLanguage attributeValue)
        {
            Product = product;
            AttributeName = attributeName;
            AttributeValue = AttributeHelper.TransformAttributeValue(fieldTyp, attributeValue.WertDateTime, attributeValue.WertDecimal, attributeValue.WertInt, attributeValue.WertVarchar);
        }

        public IArtikel Product { get; }

        public string AttributeName { get; }

        public object AttributeValue { get; }
    }
}
