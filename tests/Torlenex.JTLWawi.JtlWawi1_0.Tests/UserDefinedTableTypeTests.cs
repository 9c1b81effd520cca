using System;
using System.Linq;
using SharedJtlWawiDb1_0.Ef;
using Torlenex.JTLWawi.JtlWawi1_0.UserDefinedTypes;
using Xunit;

namespace Torlenex.JTLWawi.JtlWawi1_0.Tests
{
    /// <summary>
    /// Rows of a row class as the table-valued parameter a procedure of the ERP database receives.
    /// </summary>
    public class UserDefinedTableTypeTests
    {
        [Fact]
        public void A_shipping_notification_row_goes_out_with_its_serial_numbers_in_one_column()
        {
            var rows = new UserDefinedTableType<FulfillmentNetwork_TypeSpMerchantOutboundShippingNotificationUpdate>(new[]
            {
                new FulfillmentNetwork_TypeSpMerchantOutboundShippingNotificationUpdate
                {
                    WarenlagerId = 1, Jfsku = "JF-1", Quantity = 2, Note = "", BestBefore = new DateTime(2030, 1, 1), Batch = "B1",
                    Serialnumbers = "SN-1", MerchantStockChangeId = 3,
                },
            });

            // TYPE_spMerchantOutboundShippingNotificationUpdate has eight columns, cSerialnumbers once.
            var record = Assert.Single(rows.ToList());
            Assert.Equal(8, record.FieldCount);
            Assert.Equal("SN-1", record.GetValue(record.GetOrdinal("cSerialnumbers")));
        }
    }
}
