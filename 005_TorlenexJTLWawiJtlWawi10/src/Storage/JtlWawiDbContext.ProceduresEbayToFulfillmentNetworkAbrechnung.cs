/*
 * Wraps four SQL Server stored procedures in the Ebay and FulfillmentNetwork schemas as typed
 * methods on the Entity Framework 6 context. Each method turns its nullable arguments into
 * SqlParameter objects and sends DBNull for missing values. It then runs one EXEC statement
 * through Database.ExecuteSqlCommand and returns the procedure's integer return code, caught in an
 * extra @procResult output parameter. The method that creates an eBay transaction also returns the
 * key the procedure writes to its @kTransaction output. The methods share no state beyond the
 * context's database connection, need no particular call order, and each makes one round trip.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Entity.SqlServer;
using System.Data.Entity.Infrastructure;
using Torlenex.JTLWawi.JtlWawi1_0;
using Torlenex.JTLWawi.JtlWawi1_0.View;


using System.Data;
using System.Data.Common;
using System.Data.Entity.Core.Objects;

namespace Torlenex.JTLWawi.JtlWawi1_0.Storage
{
    using System;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    
    public partial class JtlWawiDbContext : DbContext, IJtlWawiDbContext
    {
        /// <summary>
        /// Creates a record through Ebay.spEbayTransactionAnlegen and returns the new key in
        /// kTransaction. Every argument is optional on this side: a null nullable value or a null
        /// string reaches the procedure as SQL NULL, and the procedure decides whether that is
        /// accepted. The int result is the procedure's return code, not a row count. kTransaction
        /// is null when the procedure leaves its output unset, so callers should check both values
        /// rather than assume a key came back.
        /// </summary>
        public int Ebay_SpEbayTransactionAnlegen(Nullable<int> kBuyer, Nullable<decimal> adjustmentAmount, Nullable<decimal> amountPaid, Nullable<byte> bestOfferSale, System.String buyerPaidStatus, Nullable<decimal> convertedAdjustmentAmount, Nullable<decimal> convertedAmountPaid, Nullable<decimal> convertedTransactionPrice, Nullable<System.DateTime> createDate, System.String flCommentText, System.String flCommentType, System.String flTargeUser, System.String frCommentText, System.String frCommentType, System.String frTargetUser, Nullable<decimal> finalValueFee, Nullable<System.DateTime> paidTime, Nullable<int> quantityPurchased, Nullable<System.DateTime> shippedTime, Nullable<byte> sssExpeditedService, Nullable<decimal> sssShippingInsuranceCost, System.String sssShippingService, Nullable<decimal> sssShippingServiceAdditionalCost, Nullable<decimal> sssShippingServiceCost, Nullable<byte> statusBuyerSelectedShipping, System.String statusCheckoutStatus, System.String statusCompleteStatus, System.String stautsEBayPaymentStatus, Nullable<System.DateTime> statusLastTimeModified, System.String statusPaymentMethodUsed, System.String transactionId, Nullable<decimal> transactionPrice, Nullable<byte> status, System.String itemId, Nullable<System.DateTime> dZahlungsdatum, Nullable<int> kBestellung, Nullable<byte> kAlien, Nullable<decimal> vat, Nullable<byte> nCheckout, System.String cDispute, System.String cDisputeInfo, Nullable<int> kEigenschaftKombi, System.String variationTitle, System.String sku, Nullable<int> siteId, Nullable<byte> nKonfikt, System.String currency, Nullable<int> kEbayUser, Nullable<long> nZuletztAktualisiert, out Nullable<int> kTransaction)
        {
            // Every nullable value follows this pattern. The initializer stores
            // GetValueOrDefault(), which is 0 for a missing int, and the if statement that follows
            // replaces it with DBNull.Value. Without that override a missing kBuyer would be sent
            // as the real key 0 instead of NULL. Precision 10 and Scale 0 match the ten-digit SQL
            // int type.
            var kBuyerParam = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@kBuyer",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kBuyer.GetValueOrDefault(),
                Precision = 10,
                Scale = 0
            };
            if (!kBuyer.HasValue)
                kBuyerParam.Value = System.DBNull.Value;
    
            // Money amounts use decimal(28,15). Fifteen digits after the point leave thirteen
            // before it, so an amount's integer part must stay below 10^13. For example, 19.99
            // fits easily, but 12,345,678,901,234.5 has fourteen integer digits and does not fit
            // the type.
            var adjustmentAmountParam = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@AdjustmentAmount",
                SqlDbType = System.Data.SqlDbType.Decimal,
                Direction = System.Data.ParameterDirection.Input,
                Value = adjustmentAmount.GetValueOrDefault(),
                Precision = 28,
                Scale = 15
            };
            if (!adjustmentAmount.HasValue)
                adjustmentAmountParam.Value = System.DBNull.Value;
    
            var amountPaidParam = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@AmountPaid",
                SqlDbType = System.Data.SqlDbType.Decimal,
                Direction = System.Data.ParameterDirection.Input,
                Value = amountPaid.GetValueOrDefault(),
                Precision = 28,
                Scale = 15
            };
            if (!amountPaid.HasValue)
                amountPaidParam.Value = System.DBNull.Value;
    
            // TinyInt flags and codes are bytes, so the C# type already limits them to 0 to 255,
            // the same range as SQL tinyint. A missing value again becomes NULL rather than 0.
            var bestOfferSaleParam = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@BestOfferSale",
                SqlDbType = System.Data.SqlDbType.TinyInt,
                Direction = System.Data.ParameterDirection.Input,
                Value = bestOfferSale.GetValueOrDefault(),
                Precision = 3,
                Scale = 0
            };
            if (!bestOfferSale.HasValue)
                bestOfferSaleParam.Value = System.DBNull.Value;
    
            // Strings need no HasValue check. The cast to object lets ?? choose between the string
            // and DBNull.Value, which share no other common type. A null string becomes SQL NULL,
            // while an empty string is sent as an empty string. Size 255 sets the largest amount
            // of data sent for this VarChar parameter.
            var buyerPaidStatusParam = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@BuyerPaidStatus",
                SqlDbType = System.Data.SqlDbType.VarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = (object)buyerPaidStatus ?? System.DBNull.Value,
                Size = 255
            };
    
            // The converted amounts use the same decimal(28,15) shape as the plain amounts, so
            // both forms of a value carry the same precision and the same thirteen-digit integer
            // limit.
            var convertedAdjustmentAmountParam = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@ConvertedAdjustmentAmount",
                SqlDbType = System.Data.SqlDbType.Decimal,
                Direction = System.Data.ParameterDirection.Input,
                Value = convertedAdjustmentAmount.GetValueOrDefault(),
                Precision = 28,
                Scale = 15
            };
            if (!convertedAdjustmentAmount.HasValue)
                convertedAdjustmentAmountParam.Value = System.DBNull.Value;
    
            var convertedAmountPaidParam = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@ConvertedAmountPaid",
                SqlDbType = System.Data.SqlDbType.Decimal,
                Direction = System.Data.ParameterDirection.Input,
                Value = convertedAmountPaid.GetValueOrDefault(),
                Precision = 28,
                Scale = 15
            };
            if (!convertedAmountPaid.HasValue)
                convertedAmountPaidParam.Value = System.DBNull.Value;
    
            var convertedTransactionPriceParam = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@ConvertedTransactionPrice",
                SqlDbType = System.Data.SqlDbType.Decimal,
                Direction = System.Data.ParameterDirection.Input,
                Value = convertedTransactionPrice.GetValueOrDefault(),
                Precision = 28,
                Scale = 15
            };
            if (!convertedTransactionPrice.HasValue)
                convertedTransactionPriceParam.Value = System.DBNull.Value;
    
            // Dates use the SQL datetime type, which cannot hold DateTime.MinValue.
            // GetValueOrDefault() yields MinValue for a missing date, so the DBNull override that
            // follows is what stops a null createDate from being sent as an out-of-range value.
            // The same applies to paidTime, shippedTime, statusLastTimeModified and
            // dZahlungsdatum.
            var createDateParam = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@CreateDate",
                SqlDbType = System.Data.SqlDbType.DateTime,
                Direction = System.Data.ParameterDirection.Input,
                Value = createDate.GetValueOrDefault()
            };
            if (!createDate.HasValue)
                createDateParam.Value = System.DBNull.Value;
    
            var flCommentTextParam = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@FL_CommentText",
                SqlDbType = System.Data.SqlDbType.VarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = (object)flCommentText ?? System.DBNull.Value,
                Size = 255
            };
    
            var flCommentTypeParam = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@FL_CommentType",
                SqlDbType = System.Data.SqlDbType.VarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = (object)flCommentType ?? System.DBNull.Value,
                Size = 255
            };
    
            // The database binds this value through the exact name @FL_TargeUser, which must match
            // the placeholder in the EXEC text letter for letter. The C# argument name plays no
            // part in that match.
            var flTargeUserParam = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@FL_TargeUser",
                SqlDbType = System.Data.SqlDbType.VarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = (object)flTargeUser ?? System.DBNull.Value,
                Size = 255
            };
    
            var frCommentTextParam = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@FR_CommentText",
                SqlDbType = System.Data.SqlDbType.VarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = (object)frCommentText ?? System.DBNull.Value,
                Size = 255
            };
    
            var frCommentTypeParam = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@FR_CommentType",
                SqlDbType = System.Data.SqlDbType.VarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = (object)frCommentType ?? System.DBNull.Value,
                Size = 255
            };
    
            var frTargetUserParam = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@FR_TargetUser",
                SqlDbType = System.Data.SqlDbType.VarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = (object)frTargetUser ?? System.DBNull.Value,
                Size = 255
            };
    
            // The fee goes out as the same decimal(28,15) used for the other amounts; a missing
            // fee becomes NULL, not a fee of zero.
            var finalValueFeeParam = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@FinalValueFee",
                SqlDbType = System.Data.SqlDbType.Decimal,
                Direction = System.Data.ParameterDirection.Input,
                Value = finalValueFee.GetValueOrDefault(),
                Precision = 28,
                Scale = 15
            };
            if (!finalValueFee.HasValue)
                finalValueFeeParam.Value = System.DBNull.Value;
    
            var paidTimeParam = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@PaidTime",
                SqlDbType = System.Data.SqlDbType.DateTime,
                Direction = System.Data.ParameterDirection.Input,
                Value = paidTime.GetValueOrDefault()
            };
            if (!paidTime.HasValue)
                paidTimeParam.Value = System.DBNull.Value;
    
            // quantityPurchased is sent as int, and a null quantity becomes NULL rather than a
            // quantity of zero.
            var quantityPurchasedParam = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@QuantityPurchased",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = quantityPurchased.GetValueOrDefault(),
                Precision = 10,
                Scale = 0
            };
            if (!quantityPurchased.HasValue)
                quantityPurchasedParam.Value = System.DBNull.Value;
    
            var shippedTimeParam = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@ShippedTime",
                SqlDbType = System.Data.SqlDbType.DateTime,
                Direction = System.Data.ParameterDirection.Input,
                Value = shippedTime.GetValueOrDefault()
            };
            if (!shippedTime.HasValue)
                shippedTimeParam.Value = System.DBNull.Value;
    
            // The SSS_ values are grouped by their shared name prefix. Each keeps the type of its
            // kind: a byte flag here, decimal amounts and a VarChar service name below.
            var sSS_ExpeditedServiceParam = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@SSS_ExpeditedService",
                SqlDbType = System.Data.SqlDbType.TinyInt,
                Direction = System.Data.ParameterDirection.Input,
                Value = sssExpeditedService.GetValueOrDefault(),
                Precision = 3,
                Scale = 0
            };
            if (!sssExpeditedService.HasValue)
                sSS_ExpeditedServiceParam.Value = System.DBNull.Value;
    
            var sSS_ShippingInsuranceCostParam = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@SSS_ShippingInsuranceCost",
                SqlDbType = System.Data.SqlDbType.Decimal,
                Direction = System.Data.ParameterDirection.Input,
                Value = sssShippingInsuranceCost.GetValueOrDefault(),
                Precision = 28,
                Scale = 15
            };
            if (!sssShippingInsuranceCost.HasValue)
                sSS_ShippingInsuranceCostParam.Value = System.DBNull.Value;
    
            var sSS_ShippingServiceParam = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@SSS_ShippingService",
                SqlDbType = System.Data.SqlDbType.VarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = (object)sssShippingService ?? System.DBNull.Value,
                Size = 255
            };
    
            var sSS_ShippingServiceAdditionalCostParam = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@SSS_ShippingServiceAdditionalCost",
                SqlDbType = System.Data.SqlDbType.Decimal,
                Direction = System.Data.ParameterDirection.Input,
                Value = sssShippingServiceAdditionalCost.GetValueOrDefault(),
                Precision = 28,
                Scale = 15
            };
            if (!sssShippingServiceAdditionalCost.HasValue)
                sSS_ShippingServiceAdditionalCostParam.Value = System.DBNull.Value;
    
            var sSS_ShippingServiceCostParam = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@SSS_ShippingServiceCost",
                SqlDbType = System.Data.SqlDbType.Decimal,
                Direction = System.Data.ParameterDirection.Input,
                Value = sssShippingServiceCost.GetValueOrDefault(),
                Precision = 28,
                Scale = 15
            };
            if (!sssShippingServiceCost.HasValue)
                sSS_ShippingServiceCostParam.Value = System.DBNull.Value;
    
            var status_BuyerSelectedShippingParam = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@Status_BuyerSelectedShipping",
                SqlDbType = System.Data.SqlDbType.TinyInt,
                Direction = System.Data.ParameterDirection.Input,
                Value = statusBuyerSelectedShipping.GetValueOrDefault(),
                Precision = 3,
                Scale = 0
            };
            if (!statusBuyerSelectedShipping.HasValue)
                status_BuyerSelectedShippingParam.Value = System.DBNull.Value;
    
            var status_CheckoutStatusParam = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@Status_CheckoutStatus",
                SqlDbType = System.Data.SqlDbType.VarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = (object)statusCheckoutStatus ?? System.DBNull.Value,
                Size = 255
            };
    
            var status_CompleteStatusParam = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@Status_CompleteStatus",
                SqlDbType = System.Data.SqlDbType.VarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = (object)statusCompleteStatus ?? System.DBNull.Value,
                Size = 255
            };
    
            // Bound by the exact name @Stauts_eBayPaymentStatus, which the EXEC text uses with the
            // same spelling; renaming one without the other would break the binding.
            var stauts_eBayPaymentStatusParam = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@Stauts_eBayPaymentStatus",
                SqlDbType = System.Data.SqlDbType.VarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = (object)stautsEBayPaymentStatus ?? System.DBNull.Value,
                Size = 255
            };
    
            var status_LastTimeModifiedParam = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@Status_LastTimeModified",
                SqlDbType = System.Data.SqlDbType.DateTime,
                Direction = System.Data.ParameterDirection.Input,
                Value = statusLastTimeModified.GetValueOrDefault()
            };
            if (!statusLastTimeModified.HasValue)
                status_LastTimeModifiedParam.Value = System.DBNull.Value;
    
            var status_PaymentMethodUsedParam = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@Status_PaymentMethodUsed",
                SqlDbType = System.Data.SqlDbType.VarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = (object)statusPaymentMethodUsed ?? System.DBNull.Value,
                Size = 255
            };
    
            // The transaction ID and the item ID are sent as VarChar strings, not numbers, so
            // leading zeros and non-digit characters pass through unchanged.
            var transactionIDParam = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@TransactionID",
                SqlDbType = System.Data.SqlDbType.VarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = (object)transactionId ?? System.DBNull.Value,
                Size = 255
            };
    
            var transactionPriceParam = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@TransactionPrice",
                SqlDbType = System.Data.SqlDbType.Decimal,
                Direction = System.Data.ParameterDirection.Input,
                Value = transactionPrice.GetValueOrDefault(),
                Precision = 28,
                Scale = 15
            };
            if (!transactionPrice.HasValue)
                transactionPriceParam.Value = System.DBNull.Value;
    
            var statusParam = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@Status",
                SqlDbType = System.Data.SqlDbType.TinyInt,
                Direction = System.Data.ParameterDirection.Input,
                Value = status.GetValueOrDefault(),
                Precision = 3,
                Scale = 0
            };
            if (!status.HasValue)
                statusParam.Value = System.DBNull.Value;
    
            var itemIDParam = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@ItemID",
                SqlDbType = System.Data.SqlDbType.VarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = (object)itemId ?? System.DBNull.Value,
                Size = 255
            };
    
            // Another datetime value, so the DBNull override below is required for a missing
            // payment date in the same way as for createDate.
            var dZahlungsdatumParam = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@dZahlungsdatum",
                SqlDbType = System.Data.SqlDbType.DateTime,
                Direction = System.Data.ParameterDirection.Input,
                Value = dZahlungsdatum.GetValueOrDefault()
            };
            if (!dZahlungsdatum.HasValue)
                dZahlungsdatumParam.Value = System.DBNull.Value;
    
            // kBestellung is optional: null sends NULL instead of key 0, so a transaction can be
            // created with no linked record.
            var kBestellungParam = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@kBestellung",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kBestellung.GetValueOrDefault(),
                Precision = 10,
                Scale = 0
            };
            if (!kBestellung.HasValue)
                kBestellungParam.Value = System.DBNull.Value;
    
            var kAlienParam = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@kAlien",
                SqlDbType = System.Data.SqlDbType.TinyInt,
                Direction = System.Data.ParameterDirection.Input,
                Value = kAlien.GetValueOrDefault(),
                Precision = 3,
                Scale = 0
            };
            if (!kAlien.HasValue)
                kAlienParam.Value = System.DBNull.Value;
    
            var vATParam = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@VAT",
                SqlDbType = System.Data.SqlDbType.Decimal,
                Direction = System.Data.ParameterDirection.Input,
                Value = vat.GetValueOrDefault(),
                Precision = 28,
                Scale = 15
            };
            if (!vat.HasValue)
                vATParam.Value = System.DBNull.Value;
    
            var nCheckoutParam = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@nCheckout",
                SqlDbType = System.Data.SqlDbType.TinyInt,
                Direction = System.Data.ParameterDirection.Input,
                Value = nCheckout.GetValueOrDefault(),
                Precision = 3,
                Scale = 0
            };
            if (!nCheckout.HasValue)
                nCheckoutParam.Value = System.DBNull.Value;
    
            var cDisputeParam = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@cDispute",
                SqlDbType = System.Data.SqlDbType.VarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = (object)cDispute ?? System.DBNull.Value,
                Size = 255
            };
    
            // cDisputeInfo is the one text parameter in this method sized 512 rather than 255,
            // which allows longer dispute details.
            var cDisputeInfoParam = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@cDisputeInfo",
                SqlDbType = System.Data.SqlDbType.VarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = (object)cDisputeInfo ?? System.DBNull.Value,
                Size = 512
            };
    
            var kEigenschaftKombiParam = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@kEigenschaftKombi",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kEigenschaftKombi.GetValueOrDefault(),
                Precision = 10,
                Scale = 0
            };
            if (!kEigenschaftKombi.HasValue)
                kEigenschaftKombiParam.Value = System.DBNull.Value;
    
            var variationTitleParam = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@VariationTitle",
                SqlDbType = System.Data.SqlDbType.VarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = (object)variationTitle ?? System.DBNull.Value,
                Size = 255
            };
    
            // SKU is limited to 64, shorter than every other text value in this method.
            var sKUParam = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@SKU",
                SqlDbType = System.Data.SqlDbType.VarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = (object)sku ?? System.DBNull.Value,
                Size = 64
            };
    
            // siteId is an int key like kBuyer and kEbayUser and follows the same rule: null
            // becomes NULL, never 0.
            var siteIDParam = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@SiteID",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = siteId.GetValueOrDefault(),
                Precision = 10,
                Scale = 0
            };
            if (!siteId.HasValue)
                siteIDParam.Value = System.DBNull.Value;
    
            var nKonfiktParam = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@nKonfikt",
                SqlDbType = System.Data.SqlDbType.TinyInt,
                Direction = System.Data.ParameterDirection.Input,
                Value = nKonfikt.GetValueOrDefault(),
                Precision = 3,
                Scale = 0
            };
            if (!nKonfikt.HasValue)
                nKonfiktParam.Value = System.DBNull.Value;
    
            var currencyParam = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@Currency",
                SqlDbType = System.Data.SqlDbType.VarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = (object)currency ?? System.DBNull.Value,
                Size = 255
            };
    
            var kEbayUserParam = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@kEbayUser",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kEbayUser.GetValueOrDefault(),
                Precision = 10,
                Scale = 0
            };
            if (!kEbayUser.HasValue)
                kEbayUserParam.Value = System.DBNull.Value;
    
            // nZuletztAktualisiert is a 64-bit value sent as bigint. Precision 19 matches the
            // nineteen digits of long's largest value.
            var nZuletztAktualisiertParam = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@nZuletztAktualisiert",
                SqlDbType = System.Data.SqlDbType.BigInt,
                Direction = System.Data.ParameterDirection.Input,
                Value = nZuletztAktualisiert.GetValueOrDefault(),
                Precision = 19,
                Scale = 0
            };
            if (!nZuletztAktualisiert.HasValue)
                nZuletztAktualisiertParam.Value = System.DBNull.Value;
    
            // This parameter is output only, so no Value is set; the procedure supplies it, and it
            // is read only after ExecuteSqlCommand returns. It appears in the EXEC text with the
            // OUTPUT keyword, without which SQL Server would not copy the value back into the
            // parameter.
            var kTransactionParam = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@kTransaction",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output,
                Precision = 10,
                Scale = 0
            };
    
            // Receives the procedure's RETURN value through the EXEC @procResult = form. SQL
            // Server yields 0 when a procedure ends without an explicit RETURN value, so this
            // holds an int after any call that completes.
            var procResultParam = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output
            };
    
            // The arguments in the EXEC text bind to the procedure's parameters by position, so
            // their order must follow the procedure's declaration. The SqlParameter objects after
            // the string are matched to the placeholders by name, so their order in this list is
            // free. By default, EF6's ExecuteSqlCommand runs the command inside a transaction when
            // none is active. An error raised by the procedure surfaces here as an exception, and
            // then neither output is read.
            this.Database.ExecuteSqlCommand("EXEC @procResult = [Ebay].[spEbayTransactionAnlegen] @kBuyer, @AdjustmentAmount, @AmountPaid, @BestOfferSale, @BuyerPaidStatus, @ConvertedAdjustmentAmount, @ConvertedAmountPaid, @ConvertedTransactionPrice, @CreateDate, @FL_CommentText, @FL_CommentType, @FL_TargeUser, @FR_CommentText, @FR_CommentType, @FR_TargetUser, @FinalValueFee, @PaidTime, @QuantityPurchased, @ShippedTime, @SSS_ExpeditedService, @SSS_ShippingInsuranceCost, @SSS_ShippingService, @SSS_ShippingServiceAdditionalCost, @SSS_ShippingServiceCost, @Status_BuyerSelectedShipping, @Status_CheckoutStatus, @Status_CompleteStatus, @Stauts_eBayPaymentStatus, @Status_LastTimeModified, @Status_PaymentMethodUsed, @TransactionID, @TransactionPrice, @Status, @ItemID, @dZahlungsdatum, @kBestellung, @kAlien, @VAT, @nCheckout, @cDispute, @cDisputeInfo, @kEigenschaftKombi, @VariationTitle, @SKU, @SiteID, @nKonfikt, @Currency, @kEbayUser, @nZuletztAktualisiert, @kTransaction OUTPUT", kBuyerParam, adjustmentAmountParam, amountPaidParam, bestOfferSaleParam, buyerPaidStatusParam, convertedAdjustmentAmountParam, convertedAmountPaidParam, convertedTransactionPriceParam, createDateParam, flCommentTextParam, flCommentTypeParam, flTargeUserParam, frCommentTextParam, frCommentTypeParam, frTargetUserParam, finalValueFeeParam, paidTimeParam, quantityPurchasedParam, shippedTimeParam, sSS_ExpeditedServiceParam, sSS_ShippingInsuranceCostParam, sSS_ShippingServiceParam, sSS_ShippingServiceAdditionalCostParam, sSS_ShippingServiceCostParam, status_BuyerSelectedShippingParam, status_CheckoutStatusParam, status_CompleteStatusParam, stauts_eBayPaymentStatusParam, status_LastTimeModifiedParam, status_PaymentMethodUsedParam, transactionIDParam, transactionPriceParam, statusParam, itemIDParam, dZahlungsdatumParam, kBestellungParam, kAlienParam, vATParam, nCheckoutParam, cDisputeParam, cDisputeInfoParam, kEigenschaftKombiParam, variationTitleParam, sKUParam, siteIDParam, nKonfiktParam, currencyParam, kEbayUserParam, nZuletztAktualisiertParam, kTransactionParam, procResultParam);
    
            // The output comes back as DBNull when the procedure does not assign it, and casting
            // DBNull to int would throw. The IsSqlParameterNull check therefore maps that case to
            // a null kTransaction before any cast happens.
            if (IsSqlParameterNull(kTransactionParam))
                kTransaction = null;
            else
                kTransaction = (int)kTransactionParam.Value;
            // Unboxes the return code. The method does not test this code or kTransaction itself;
            // interpreting them is left to the caller.
            return (int)procResultParam.Value;
        }
    
        /// <summary>
        /// Deletes, through Ebay.spEbayTransactionLoeschen, the record whose key is passed, and
        /// returns the procedure's return code. A null key is sent as SQL NULL. How a NULL or
        /// unknown key is handled is decided inside the procedure, not here.
        /// </summary>
        public int Ebay_SpEbayTransactionLoeschen(Nullable<int> kTransaction)
        {
            // Same null-to-DBNull pattern as above, so a missing key is never turned into key 0
            // and cannot match a row with that key.
            var kTransactionParam = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@kTransaction",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kTransaction.GetValueOrDefault(),
                Precision = 10,
                Scale = 0
            };
            if (!kTransaction.HasValue)
                kTransactionParam.Value = System.DBNull.Value;
    
            // Captures the return code exactly as in the creation method; this is the method's
            // only output.
            var procResultParam = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output
            };
    
            // A single positional argument follows the return-code assignment. The procedure has
            // no OUTPUT parameters here, so only procResult is read afterwards.
            this.Database.ExecuteSqlCommand("EXEC @procResult = [Ebay].[spEbayTransactionLoeschen] @kTransaction", kTransactionParam, procResultParam);
    
            // The cast relies on the EXEC @procResult = form, which always assigns a return value
            // once the statement completes.
            return (int)procResultParam.Value;
        }
    
        /// <summary>
        /// Calls FulfillmentNetwork.spAbrechnungEinzelnachweisLoeschen with one key and returns its
        /// return code. It has the same shape as the eBay delete above, including sending a null
        /// key as SQL NULL.
        /// </summary>
        public int FulfillmentNetwork_SpAbrechnungEinzelnachweisLoeschen(Nullable<int> kAbrechnungEinzelnachweis)
        {
            // The key is optional here as well; a null kAbrechnungEinzelnachweis reaches the
            // procedure as NULL rather than 0.
            var kAbrechnungEinzelnachweisParam = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@kAbrechnungEinzelnachweis",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kAbrechnungEinzelnachweis.GetValueOrDefault(),
                Precision = 10,
                Scale = 0
            };
            if (!kAbrechnungEinzelnachweis.HasValue)
                kAbrechnungEinzelnachweisParam.Value = System.DBNull.Value;
    
            var procResultParam = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output
            };
    
            // The key is passed by position as the procedure's first parameter, and procResult
            // receives its RETURN value.
            this.Database.ExecuteSqlCommand("EXEC @procResult = [FulfillmentNetwork].[spAbrechnungEinzelnachweisLoeschen] @kAbrechnungEinzelnachweis", kAbrechnungEinzelnachweisParam, procResultParam);
    
            // The caller gets only the return code; ExecuteSqlCommand passes no rows the procedure
            // might select back to this method.
            return (int)procResultParam.Value;
        }
    
        /// <summary>
        /// Runs FulfillmentNetwork.spAbrechnungLagerkostenBerechnen for the given kAbrechnung and
        /// kBenutzer. Each key is checked on its own: for example, kAbrechnung 7 with a null
        /// kBenutzer sends 7 and NULL. The method returns only the return code, and any rows the
        /// procedure selects are not handed back to the caller.
        /// </summary>
        public int FulfillmentNetwork_SpAbrechnungLagerkostenBerechnen(Nullable<int> kAbrechnung, Nullable<int> kBenutzer)
        {
            var kAbrechnungParam = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@kAbrechnung",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kAbrechnung.GetValueOrDefault(),
                Precision = 10,
                Scale = 0
            };
            if (!kAbrechnung.HasValue)
                kAbrechnungParam.Value = System.DBNull.Value;
    
            // kBenutzer is handled apart from kAbrechnung, so either one can be NULL while the
            // other carries a real key.
            var kBenutzerParam = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@kBenutzer",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kBenutzer.GetValueOrDefault(),
                Precision = 10,
                Scale = 0
            };
            if (!kBenutzer.HasValue)
                kBenutzerParam.Value = System.DBNull.Value;
    
            var procResultParam = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output
            };
    
            // The two inputs bind by position, kAbrechnung first and kBenutzer second, so their
            // order in the EXEC text must follow the procedure's declaration.
            this.Database.ExecuteSqlCommand("EXEC @procResult = [FulfillmentNetwork].[spAbrechnungLagerkostenBerechnen] @kAbrechnung, @kBenutzer", kAbrechnungParam, kBenutzerParam, procResultParam);
    
            // Unboxes the return code, which the EXEC @procResult = form sets whenever the
            // statement completes without an error.
            return (int)procResultParam.Value;
        }
    }
}
