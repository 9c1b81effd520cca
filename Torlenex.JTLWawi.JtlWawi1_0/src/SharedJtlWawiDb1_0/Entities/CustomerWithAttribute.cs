/*
 * Read-only pairing of a customer with one named custom field. AttributeHelper reduces the field's
 * date, decimal, integer and text columns to a single value according to the field type, and a
 * null attributeValue makes the constructor throw.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Modell.CustomerManagement;

namespace SharedJtlWawiDb1_0.Entities
{
    internal class CustomerWithAttribute : EfBaseEntity, ICustomerWithAttribute
    {
        public CustomerWithAttribute(IKunde customer, string attributeName, FieldType fieldTyp, CustomerOwnField attributeValue)
        {
            Customer = customer;
            AttributeName = attributeName;
            AttributeValue = AttributeHelper.TransformAttributeValue(fieldTyp, attributeValue.WertDateTime, attributeValue.WertDecimal, attributeValue.WertInt, attributeValue.WertVarchar);
        }

        public IKunde Customer { get; }

        public string AttributeName { get; }

        public object AttributeValue { get; }
    }
}
