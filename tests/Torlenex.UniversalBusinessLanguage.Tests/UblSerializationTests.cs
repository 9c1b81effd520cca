/*
 * Round-trips a UBL order through XmlSerializer and a memory stream. It checks that the generated
 * types place the root, the currency and the line quantity in the UBL order, aggregate and basic
 * component namespaces, and that values survive reading back. The output is inspected with LINQ to
 * XML before the same buffer is deserialized.
 */
using System.Collections.Generic;
using System.IO;
using System.Xml.Linq;
using System.Xml.Serialization;
using Torlenex.UniversalBusinessLanguage.CodeList.CurrencyCode;
using Torlenex.UniversalBusinessLanguage.Common.CommonAggregateComponents;
using Torlenex.UniversalBusinessLanguage.Maindoc.Order;
using Xunit;
using CbcQuantity = Torlenex.UniversalBusinessLanguage.Common.CommonBasicComponents.QuantityType;
using UdtIdentifier = Torlenex.UniversalBusinessLanguage.Common.UnspecializedDatatypes.IdentifierType;

public class UblSerializationTests
{
    /// <summary>
    /// Namespace of the basic components, where the line quantity must end up.
    /// </summary>
    private const string Cbc = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0";
    /// <summary>
    /// Namespace of the aggregate components, which hold the order line and its line item.
    /// </summary>
    private const string Cac = "urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-1.0";

    [Fact]
    public void Order_is_written_in_the_ubl_namespaces_and_read_back()
    {
        var order = new OrderType
        {
            BuyersId = new UdtIdentifier { Value = "B-1" },
            TransactionCurrencyCode = new CurrencyCodeType { Value = CurrencyCodeContentType.EUR },
            OrderLine = new List<OrderLineType> { new OrderLineType { LineItem = new LineItemType { Quantity = new CbcQuantity { Value = 3.5m, QuantityUnitCode = "EA" } } } },
        };
        var serializer = new XmlSerializer(typeof(OrderType));
        var buffer = new MemoryStream();
        serializer.Serialize(buffer, order);

        // The stream is rewound before each read, because serializing leaves the position at the
        // end.
        buffer.Position = 0;
        var xml = XDocument.Load(buffer);
        XNamespace ord = "urn:oasis:names:specification:ubl:schema:xsd:Order-1.0";
        Assert.Equal(ord + "Order", xml.Root.Name);
        // The currency enum value is written by its member name, EUR.
        Assert.Equal("EUR", xml.Root.Element(ord + "TransactionCurrencyCode").Value);
        var quantity = xml.Root.Element((XNamespace)Cac + "OrderLine").Element((XNamespace)Cac + "LineItem").Element((XNamespace)Cbc + "Quantity");
        // XmlSerializer writes decimals in invariant form, so 3.5m appears as 3.5 with a dot.
        Assert.Equal("3.5", quantity.Value);

        buffer.Position = 0;
        // Reading the same bytes back must restore the buyer id, the enum value, the quantity and
        // its unit code.
        var back = (OrderType)serializer.Deserialize(buffer);
        Assert.Equal("B-1", back.BuyersId.Value);
        Assert.Equal(CurrencyCodeContentType.EUR, back.TransactionCurrencyCode.Value);
        Assert.Equal(3.5m, back.OrderLine[0].LineItem.Quantity.Value);
        Assert.Equal("EA", back.OrderLine[0].LineItem.Quantity.QuantityUnitCode);
    }
}
