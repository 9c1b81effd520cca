/*
 * Wraps four stored procedures in the [Ebay] and [FulfillmentNetwork] schemas as typed methods on
 * the context. Each method turns its nullable arguments into SqlParameter objects, sending
 * DBNull.Value for null. It sets the SQL type, direction and size or precision on each parameter,
 * then runs one EXEC batch through Database.ExecuteSqlCommand. The procedure's return status is
 * caught in an output variable named @procResult and returned as the method's int result, while
 * the row count that ExecuteSqlCommand returns is dropped. Only Ebay_SpEbayTransactionAnlegen also
 * reads a procedure output, @kTransaction, and hands it back through an out argument.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Storage
{
    using System;
    using System.Data;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    using System.Data.SqlClient;
    
    public partial class JtlWawiDbContext : DbContext, IJtlWawiDbContext
    {
        public int Ebay_SpEbayTransactionAnlegen(Nullable<int> kBuyer, Nullable<decimal> adjustmentAmount, Nullable<decimal> amountPaid, Nullable<byte> bestOfferSale, string buyerPaidStatus, Nullable<decimal> convertedAdjustmentAmount, Nullable<decimal> convertedAmountPaid, Nullable<decimal> convertedTransactionPrice, Nullable<System.DateTime> createDate, string flCommentText, string flCommentType, string flTargeUser, string frCommentText, string frCommentType, string frTargetUser, Nullable<decimal> finalValueFee, Nullable<System.DateTime> paidTime, Nullable<int> quantityPurchased, Nullable<System.DateTime> shippedTime, Nullable<byte> sssExpeditedService, Nullable<decimal> sssShippingInsuranceCost, string sssShippingService, Nullable<decimal> sssShippingServiceAdditionalCost, Nullable<decimal> sssShippingServiceCost, Nullable<byte> statusBuyerSelectedShipping, string statusCheckoutStatus, string statusCompleteStatus, string stautsEBayPaymentStatus, Nullable<System.DateTime> statusLastTimeModified, string statusPaymentMethodUsed, string transactionId, Nullable<decimal> transactionPrice, Nullable<byte> status, string itemId, Nullable<System.DateTime> dZahlungsdatum, Nullable<int> kBestellung, Nullable<byte> kAlien, Nullable<decimal> vat, Nullable<byte> nCheckout, string cDispute, string cDisputeInfo, Nullable<int> kEigenschaftKombi, string variationTitle, string sku, Nullable<int> siteId, Nullable<byte> nKonfikt, string currency, Nullable<int> kEbayUser, Nullable<long> nZuletztAktualisiert, out Nullable<int> kTransaction)
        {
            // Nullable value types are tested with HasValue. When there is no value, DBNull.Value
            // is used because SqlClient treats a parameter whose Value is a C# null as not
            // supplied, and the text batch below would then fail on a missing variable.
            var kBuyerParameter = kBuyer.HasValue ?
                new SqlParameter("@kBuyer", kBuyer) :
                new SqlParameter("@kBuyer", DBNull.Value);
            // SqlDbType is set after construction, so it replaces whatever SqlClient inferred from
            // the value. This matters most in the DBNull.Value branch, where there is no value to
            // infer a type from.
            kBuyerParameter.SqlDbType = System.Data.SqlDbType.Int;
            kBuyerParameter.Direction = System.Data.ParameterDirection.Input;
            // Precision 10 and scale 0 describe a whole number of up to ten digits, which covers
            // every Int32 value, the largest being 2147483647. They do not change how an int is
            // sent.
            kBuyerParameter.Precision = ((byte)(10));
            kBuyerParameter.Scale = ((byte)(0));

            var adjustmentAmountParameter = adjustmentAmount.HasValue ?
                new SqlParameter("@AdjustmentAmount", adjustmentAmount) :
                new SqlParameter("@AdjustmentAmount", DBNull.Value);
            // A C# decimal is sent as SQL decimal. The precision and scale below fix its declared
            // shape instead of letting it follow each value's own digits.
            adjustmentAmountParameter.SqlDbType = System.Data.SqlDbType.Decimal;
            adjustmentAmountParameter.Direction = System.Data.ParameterDirection.Input;
            // Precision 25 with scale 13 gives 13 digits after the point and 12 before it. So
            // 1234.5 fits as 1234.5000000000000, but an amount of 1000000000000, which has 13
            // integer digits, does not fit the declared type.
            adjustmentAmountParameter.Precision = ((byte)(25));
            adjustmentAmountParameter.Scale = ((byte)(13));

            var amountPaidParameter = amountPaid.HasValue ?
                new SqlParameter("@AmountPaid", amountPaid) :
                new SqlParameter("@AmountPaid", DBNull.Value);
            amountPaidParameter.SqlDbType = System.Data.SqlDbType.Decimal;
            amountPaidParameter.Direction = System.Data.ParameterDirection.Input;
            amountPaidParameter.Precision = ((byte)(25));
            amountPaidParameter.Scale = ((byte)(13));

            var bestOfferSaleParameter = bestOfferSale.HasValue ?
                new SqlParameter("@BestOfferSale", bestOfferSale) :
                new SqlParameter("@BestOfferSale", DBNull.Value);
            // The C# byte maps to SQL tinyint, and both cover exactly 0 to 255, so every byte
            // value fits. Precision 3 is the digit count of 255.
            bestOfferSaleParameter.SqlDbType = System.Data.SqlDbType.TinyInt;
            bestOfferSaleParameter.Direction = System.Data.ParameterDirection.Input;
            bestOfferSaleParameter.Precision = ((byte)(3));
            bestOfferSaleParameter.Scale = ((byte)(0));

            // Strings are tested against null rather than with HasValue. An empty string is not
            // null, so it is sent as an empty NVARCHAR value and not as SQL NULL.
            var buyerPaidStatusParameter = buyerPaidStatus != null ?
                new SqlParameter("@BuyerPaidStatus", buyerPaidStatus) :
                new SqlParameter("@BuyerPaidStatus", DBNull.Value);
            buyerPaidStatusParameter.SqlDbType = System.Data.SqlDbType.NVarChar;
            buyerPaidStatusParameter.Direction = System.Data.ParameterDirection.Input;
            // With Size 255, SqlClient sends at most 255 characters of this string. A longer value
            // is cut to its first 255 characters, not rejected.
            buyerPaidStatusParameter.Size = 255;

            var convertedAdjustmentAmountParameter = convertedAdjustmentAmount.HasValue ?
                new SqlParameter("@ConvertedAdjustmentAmount", convertedAdjustmentAmount) :
                new SqlParameter("@ConvertedAdjustmentAmount", DBNull.Value);
            convertedAdjustmentAmountParameter.SqlDbType = System.Data.SqlDbType.Decimal;
            convertedAdjustmentAmountParameter.Direction = System.Data.ParameterDirection.Input;
            convertedAdjustmentAmountParameter.Precision = ((byte)(25));
            convertedAdjustmentAmountParameter.Scale = ((byte)(13));

            var convertedAmountPaidParameter = convertedAmountPaid.HasValue ?
                new SqlParameter("@ConvertedAmountPaid", convertedAmountPaid) :
                new SqlParameter("@ConvertedAmountPaid", DBNull.Value);
            convertedAmountPaidParameter.SqlDbType = System.Data.SqlDbType.Decimal;
            convertedAmountPaidParameter.Direction = System.Data.ParameterDirection.Input;
            convertedAmountPaidParameter.Precision = ((byte)(25));
            convertedAmountPaidParameter.Scale = ((byte)(13));

            var convertedTransactionPriceParameter = convertedTransactionPrice.HasValue ?
                new SqlParameter("@ConvertedTransactionPrice", convertedTransactionPrice) :
                new SqlParameter("@ConvertedTransactionPrice", DBNull.Value);
            convertedTransactionPriceParameter.SqlDbType = System.Data.SqlDbType.Decimal;
            convertedTransactionPriceParameter.Direction = System.Data.ParameterDirection.Input;
            convertedTransactionPriceParameter.Precision = ((byte)(25));
            convertedTransactionPriceParameter.Scale = ((byte)(13));

            var createDateParameter = createDate.HasValue ?
                new SqlParameter("@CreateDate", createDate) :
                new SqlParameter("@CreateDate", DBNull.Value);
            // SqlDbType.DateTime is the older SQL datetime type. Its range starts far later than
            // DateTime.MinValue, so a default(DateTime) argument is rejected, and its time part is
            // rounded to about one three-hundredth of a second.
            createDateParameter.SqlDbType = System.Data.SqlDbType.DateTime;
            createDateParameter.Direction = System.Data.ParameterDirection.Input;

            // Each SQL name given to a SqlParameter here must match its placeholder in the EXEC
            // text below character for character. The parameters are bound by that name, not by
            // their place in the array.
            var flCommentTextParameter = flCommentText != null ?
                new SqlParameter("@FL_CommentText", flCommentText) :
                new SqlParameter("@FL_CommentText", DBNull.Value);
            flCommentTextParameter.SqlDbType = System.Data.SqlDbType.NVarChar;
            flCommentTextParameter.Direction = System.Data.ParameterDirection.Input;
            flCommentTextParameter.Size = 255;

            var flCommentTypeParameter = flCommentType != null ?
                new SqlParameter("@FL_CommentType", flCommentType) :
                new SqlParameter("@FL_CommentType", DBNull.Value);
            flCommentTypeParameter.SqlDbType = System.Data.SqlDbType.NVarChar;
            flCommentTypeParameter.Direction = System.Data.ParameterDirection.Input;
            flCommentTypeParameter.Size = 255;

            // The name @FL_TargeUser is used exactly as it stands, both here and in the EXEC text.
            // Changing it in one place only leaves the batch with an undeclared variable.
            var flTargeUserParameter = flTargeUser != null ?
                new SqlParameter("@FL_TargeUser", flTargeUser) :
                new SqlParameter("@FL_TargeUser", DBNull.Value);
            flTargeUserParameter.SqlDbType = System.Data.SqlDbType.NVarChar;
            flTargeUserParameter.Direction = System.Data.ParameterDirection.Input;
            flTargeUserParameter.Size = 255;

            var frCommentTextParameter = frCommentText != null ?
                new SqlParameter("@FR_CommentText", frCommentText) :
                new SqlParameter("@FR_CommentText", DBNull.Value);
            frCommentTextParameter.SqlDbType = System.Data.SqlDbType.NVarChar;
            frCommentTextParameter.Direction = System.Data.ParameterDirection.Input;
            frCommentTextParameter.Size = 255;

            var frCommentTypeParameter = frCommentType != null ?
                new SqlParameter("@FR_CommentType", frCommentType) :
                new SqlParameter("@FR_CommentType", DBNull.Value);
            frCommentTypeParameter.SqlDbType = System.Data.SqlDbType.NVarChar;
            frCommentTypeParameter.Direction = System.Data.ParameterDirection.Input;
            frCommentTypeParameter.Size = 255;

            var frTargetUserParameter = frTargetUser != null ?
                new SqlParameter("@FR_TargetUser", frTargetUser) :
                new SqlParameter("@FR_TargetUser", DBNull.Value);
            frTargetUserParameter.SqlDbType = System.Data.SqlDbType.NVarChar;
            frTargetUserParameter.Direction = System.Data.ParameterDirection.Input;
            frTargetUserParameter.Size = 255;

            // Same decimal(25,13) shape as the other amounts, so a fee with more than 12 digits
            // before the point does not fit.
            var finalValueFeeParameter = finalValueFee.HasValue ?
                new SqlParameter("@FinalValueFee", finalValueFee) :
                new SqlParameter("@FinalValueFee", DBNull.Value);
            finalValueFeeParameter.SqlDbType = System.Data.SqlDbType.Decimal;
            finalValueFeeParameter.Direction = System.Data.ParameterDirection.Input;
            finalValueFeeParameter.Precision = ((byte)(25));
            finalValueFeeParameter.Scale = ((byte)(13));

            var paidTimeParameter = paidTime.HasValue ?
                new SqlParameter("@PaidTime", paidTime) :
                new SqlParameter("@PaidTime", DBNull.Value);
            paidTimeParameter.SqlDbType = System.Data.SqlDbType.DateTime;
            paidTimeParameter.Direction = System.Data.ParameterDirection.Input;

            // A nullable int count. Negative or zero quantities pass through unchanged, because no
            // range is checked on the C# side.
            var quantityPurchasedParameter = quantityPurchased.HasValue ?
                new SqlParameter("@QuantityPurchased", quantityPurchased) :
                new SqlParameter("@QuantityPurchased", DBNull.Value);
            quantityPurchasedParameter.SqlDbType = System.Data.SqlDbType.Int;
            quantityPurchasedParameter.Direction = System.Data.ParameterDirection.Input;
            quantityPurchasedParameter.Precision = ((byte)(10));
            quantityPurchasedParameter.Scale = ((byte)(0));

            var shippedTimeParameter = shippedTime.HasValue ?
                new SqlParameter("@ShippedTime", shippedTime) :
                new SqlParameter("@ShippedTime", DBNull.Value);
            shippedTimeParameter.SqlDbType = System.Data.SqlDbType.DateTime;
            shippedTimeParameter.Direction = System.Data.ParameterDirection.Input;

            // The SSS_ group mixes tinyint, decimal and string parameters. Each keeps the same
            // type, precision and size rules as the earlier parameters of its kind.
            var sssExpeditedServiceParameter = sssExpeditedService.HasValue ?
                new SqlParameter("@SSS_ExpeditedService", sssExpeditedService) :
                new SqlParameter("@SSS_ExpeditedService", DBNull.Value);
            sssExpeditedServiceParameter.SqlDbType = System.Data.SqlDbType.TinyInt;
            sssExpeditedServiceParameter.Direction = System.Data.ParameterDirection.Input;
            sssExpeditedServiceParameter.Precision = ((byte)(3));
            sssExpeditedServiceParameter.Scale = ((byte)(0));

            var sssShippingInsuranceCostParameter = sssShippingInsuranceCost.HasValue ?
                new SqlParameter("@SSS_ShippingInsuranceCost", sssShippingInsuranceCost) :
                new SqlParameter("@SSS_ShippingInsuranceCost", DBNull.Value);
            sssShippingInsuranceCostParameter.SqlDbType = System.Data.SqlDbType.Decimal;
            sssShippingInsuranceCostParameter.Direction = System.Data.ParameterDirection.Input;
            sssShippingInsuranceCostParameter.Precision = ((byte)(25));
            sssShippingInsuranceCostParameter.Scale = ((byte)(13));

            var sssShippingServiceParameter = sssShippingService != null ?
                new SqlParameter("@SSS_ShippingService", sssShippingService) :
                new SqlParameter("@SSS_ShippingService", DBNull.Value);
            sssShippingServiceParameter.SqlDbType = System.Data.SqlDbType.NVarChar;
            sssShippingServiceParameter.Direction = System.Data.ParameterDirection.Input;
            sssShippingServiceParameter.Size = 255;

            var sssShippingServiceAdditionalCostParameter = sssShippingServiceAdditionalCost.HasValue ?
                new SqlParameter("@SSS_ShippingServiceAdditionalCost", sssShippingServiceAdditionalCost) :
                new SqlParameter("@SSS_ShippingServiceAdditionalCost", DBNull.Value);
            sssShippingServiceAdditionalCostParameter.SqlDbType = System.Data.SqlDbType.Decimal;
            sssShippingServiceAdditionalCostParameter.Direction = System.Data.ParameterDirection.Input;
            sssShippingServiceAdditionalCostParameter.Precision = ((byte)(25));
            sssShippingServiceAdditionalCostParameter.Scale = ((byte)(13));

            var sssShippingServiceCostParameter = sssShippingServiceCost.HasValue ?
                new SqlParameter("@SSS_ShippingServiceCost", sssShippingServiceCost) :
                new SqlParameter("@SSS_ShippingServiceCost", DBNull.Value);
            sssShippingServiceCostParameter.SqlDbType = System.Data.SqlDbType.Decimal;
            sssShippingServiceCostParameter.Direction = System.Data.ParameterDirection.Input;
            sssShippingServiceCostParameter.Precision = ((byte)(25));
            sssShippingServiceCostParameter.Scale = ((byte)(13));

            var statusBuyerSelectedShippingParameter = statusBuyerSelectedShipping.HasValue ?
                new SqlParameter("@Status_BuyerSelectedShipping", statusBuyerSelectedShipping) :
                new SqlParameter("@Status_BuyerSelectedShipping", DBNull.Value);
            statusBuyerSelectedShippingParameter.SqlDbType = System.Data.SqlDbType.TinyInt;
            statusBuyerSelectedShippingParameter.Direction = System.Data.ParameterDirection.Input;
            statusBuyerSelectedShippingParameter.Precision = ((byte)(3));
            statusBuyerSelectedShippingParameter.Scale = ((byte)(0));

            var statusCheckoutStatusParameter = statusCheckoutStatus != null ?
                new SqlParameter("@Status_CheckoutStatus", statusCheckoutStatus) :
                new SqlParameter("@Status_CheckoutStatus", DBNull.Value);
            statusCheckoutStatusParameter.SqlDbType = System.Data.SqlDbType.NVarChar;
            statusCheckoutStatusParameter.Direction = System.Data.ParameterDirection.Input;
            statusCheckoutStatusParameter.Size = 255;

            var statusCompleteStatusParameter = statusCompleteStatus != null ?
                new SqlParameter("@Status_CompleteStatus", statusCompleteStatus) :
                new SqlParameter("@Status_CompleteStatus", DBNull.Value);
            statusCompleteStatusParameter.SqlDbType = System.Data.SqlDbType.NVarChar;
            statusCompleteStatusParameter.Direction = System.Data.ParameterDirection.Input;
            statusCompleteStatusParameter.Size = 255;

            // The placeholder @Stauts_eBayPaymentStatus is spelled the same way in the EXEC text.
            // Both spellings must change together.
            var stautsEBayPaymentStatusParameter = stautsEBayPaymentStatus != null ?
                new SqlParameter("@Stauts_eBayPaymentStatus", stautsEBayPaymentStatus) :
                new SqlParameter("@Stauts_eBayPaymentStatus", DBNull.Value);
            stautsEBayPaymentStatusParameter.SqlDbType = System.Data.SqlDbType.NVarChar;
            stautsEBayPaymentStatusParameter.Direction = System.Data.ParameterDirection.Input;
            stautsEBayPaymentStatusParameter.Size = 255;

            // A third DateTime input. It is subject to the same datetime range and rounding as
            // CreateDate.
            var statusLastTimeModifiedParameter = statusLastTimeModified.HasValue ?
                new SqlParameter("@Status_LastTimeModified", statusLastTimeModified) :
                new SqlParameter("@Status_LastTimeModified", DBNull.Value);
            statusLastTimeModifiedParameter.SqlDbType = System.Data.SqlDbType.DateTime;
            statusLastTimeModifiedParameter.Direction = System.Data.ParameterDirection.Input;

            var statusPaymentMethodUsedParameter = statusPaymentMethodUsed != null ?
                new SqlParameter("@Status_PaymentMethodUsed", statusPaymentMethodUsed) :
                new SqlParameter("@Status_PaymentMethodUsed", DBNull.Value);
            statusPaymentMethodUsedParameter.SqlDbType = System.Data.SqlDbType.NVarChar;
            statusPaymentMethodUsedParameter.Direction = System.Data.ParameterDirection.Input;
            statusPaymentMethodUsedParameter.Size = 255;

            // TransactionID is carried as text up to 255 characters, not as a number. Leading
            // zeros or non-digit characters therefore reach the procedure unchanged.
            var transactionIdParameter = transactionId != null ?
                new SqlParameter("@TransactionID", transactionId) :
                new SqlParameter("@TransactionID", DBNull.Value);
            transactionIdParameter.SqlDbType = System.Data.SqlDbType.NVarChar;
            transactionIdParameter.Direction = System.Data.ParameterDirection.Input;
            transactionIdParameter.Size = 255;

            var transactionPriceParameter = transactionPrice.HasValue ?
                new SqlParameter("@TransactionPrice", transactionPrice) :
                new SqlParameter("@TransactionPrice", DBNull.Value);
            transactionPriceParameter.SqlDbType = System.Data.SqlDbType.Decimal;
            transactionPriceParameter.Direction = System.Data.ParameterDirection.Input;
            transactionPriceParameter.Precision = ((byte)(25));
            transactionPriceParameter.Scale = ((byte)(13));

            // A tinyint status, 0 to 255, like the other byte arguments.
            var statusParameter = status.HasValue ?
                new SqlParameter("@Status", status) :
                new SqlParameter("@Status", DBNull.Value);
            statusParameter.SqlDbType = System.Data.SqlDbType.TinyInt;
            statusParameter.Direction = System.Data.ParameterDirection.Input;
            statusParameter.Precision = ((byte)(3));
            statusParameter.Scale = ((byte)(0));

            var itemIdParameter = itemId != null ?
                new SqlParameter("@ItemID", itemId) :
                new SqlParameter("@ItemID", DBNull.Value);
            itemIdParameter.SqlDbType = System.Data.SqlDbType.NVarChar;
            itemIdParameter.Direction = System.Data.ParameterDirection.Input;
            itemIdParameter.Size = 255;

            // dZahlungsdatum and PaidTime are separate DateTime inputs. This code does not relate
            // or check them against each other, and either may be null while the other has a
            // value.
            var dZahlungsdatumParameter = dZahlungsdatum.HasValue ?
                new SqlParameter("@dZahlungsdatum", dZahlungsdatum) :
                new SqlParameter("@dZahlungsdatum", DBNull.Value);
            dZahlungsdatumParameter.SqlDbType = System.Data.SqlDbType.DateTime;
            dZahlungsdatumParameter.Direction = System.Data.ParameterDirection.Input;

            // A nullable int key sent as-is. A null value arrives as SQL NULL, not as 0.
            var kBestellungParameter = kBestellung.HasValue ?
                new SqlParameter("@kBestellung", kBestellung) :
                new SqlParameter("@kBestellung", DBNull.Value);
            kBestellungParameter.SqlDbType = System.Data.SqlDbType.Int;
            kBestellungParameter.Direction = System.Data.ParameterDirection.Input;
            kBestellungParameter.Precision = ((byte)(10));
            kBestellungParameter.Scale = ((byte)(0));

            var kAlienParameter = kAlien.HasValue ?
                new SqlParameter("@kAlien", kAlien) :
                new SqlParameter("@kAlien", DBNull.Value);
            kAlienParameter.SqlDbType = System.Data.SqlDbType.TinyInt;
            kAlienParameter.Direction = System.Data.ParameterDirection.Input;
            kAlienParameter.Precision = ((byte)(3));
            kAlienParameter.Scale = ((byte)(0));

            // The C# argument is vat, but the SQL name is @VAT. Only the SQL name has to match the
            // EXEC text.
            var vATParameter = vat.HasValue ?
                new SqlParameter("@VAT", vat) :
                new SqlParameter("@VAT", DBNull.Value);
            vATParameter.SqlDbType = System.Data.SqlDbType.Decimal;
            vATParameter.Direction = System.Data.ParameterDirection.Input;
            vATParameter.Precision = ((byte)(25));
            vATParameter.Scale = ((byte)(13));

            var nCheckoutParameter = nCheckout.HasValue ?
                new SqlParameter("@nCheckout", nCheckout) :
                new SqlParameter("@nCheckout", DBNull.Value);
            nCheckoutParameter.SqlDbType = System.Data.SqlDbType.TinyInt;
            nCheckoutParameter.Direction = System.Data.ParameterDirection.Input;
            nCheckoutParameter.Precision = ((byte)(3));
            nCheckoutParameter.Scale = ((byte)(0));

            var cDisputeParameter = cDispute != null ?
                new SqlParameter("@cDispute", cDispute) :
                new SqlParameter("@cDispute", DBNull.Value);
            cDisputeParameter.SqlDbType = System.Data.SqlDbType.NVarChar;
            cDisputeParameter.Direction = System.Data.ParameterDirection.Input;
            cDisputeParameter.Size = 255;

            var cDisputeInfoParameter = cDisputeInfo != null ?
                new SqlParameter("@cDisputeInfo", cDisputeInfo) :
                new SqlParameter("@cDisputeInfo", DBNull.Value);
            cDisputeInfoParameter.SqlDbType = System.Data.SqlDbType.NVarChar;
            cDisputeInfoParameter.Direction = System.Data.ParameterDirection.Input;
            // cDisputeInfo is the one string here given Size 512, so it keeps up to 512 characters
            // where the other strings keep 255.
            cDisputeInfoParameter.Size = 512;

            var kEigenschaftKombiParameter = kEigenschaftKombi.HasValue ?
                new SqlParameter("@kEigenschaftKombi", kEigenschaftKombi) :
                new SqlParameter("@kEigenschaftKombi", DBNull.Value);
            kEigenschaftKombiParameter.SqlDbType = System.Data.SqlDbType.Int;
            kEigenschaftKombiParameter.Direction = System.Data.ParameterDirection.Input;
            kEigenschaftKombiParameter.Precision = ((byte)(10));
            kEigenschaftKombiParameter.Scale = ((byte)(0));

            var variationTitleParameter = variationTitle != null ?
                new SqlParameter("@VariationTitle", variationTitle) :
                new SqlParameter("@VariationTitle", DBNull.Value);
            variationTitleParameter.SqlDbType = System.Data.SqlDbType.NVarChar;
            variationTitleParameter.Direction = System.Data.ParameterDirection.Input;
            variationTitleParameter.Size = 255;

            var skuParameter = sku != null ?
                new SqlParameter("@SKU", sku) :
                new SqlParameter("@SKU", DBNull.Value);
            skuParameter.SqlDbType = System.Data.SqlDbType.NVarChar;
            skuParameter.Direction = System.Data.ParameterDirection.Input;
            // SKU gets Size 64, the tightest string limit in this method. A 70-character SKU is
            // sent as its first 64 characters.
            skuParameter.Size = 64;

            var siteIdParameter = siteId.HasValue ?
                new SqlParameter("@SiteID", siteId) :
                new SqlParameter("@SiteID", DBNull.Value);
            siteIdParameter.SqlDbType = System.Data.SqlDbType.Int;
            siteIdParameter.Direction = System.Data.ParameterDirection.Input;
            siteIdParameter.Precision = ((byte)(10));
            siteIdParameter.Scale = ((byte)(0));

            // The name @nKonfikt is used exactly as it stands, both here and in the EXEC text.
            var nKonfiktParameter = nKonfikt.HasValue ?
                new SqlParameter("@nKonfikt", nKonfikt) :
                new SqlParameter("@nKonfikt", DBNull.Value);
            nKonfiktParameter.SqlDbType = System.Data.SqlDbType.TinyInt;
            nKonfiktParameter.Direction = System.Data.ParameterDirection.Input;
            nKonfiktParameter.Precision = ((byte)(3));
            nKonfiktParameter.Scale = ((byte)(0));

            var currencyParameter = currency != null ?
                new SqlParameter("@Currency", currency) :
                new SqlParameter("@Currency", DBNull.Value);
            currencyParameter.SqlDbType = System.Data.SqlDbType.NVarChar;
            currencyParameter.Direction = System.Data.ParameterDirection.Input;
            currencyParameter.Size = 255;

            var kEbayUserParameter = kEbayUser.HasValue ?
                new SqlParameter("@kEbayUser", kEbayUser) :
                new SqlParameter("@kEbayUser", DBNull.Value);
            kEbayUserParameter.SqlDbType = System.Data.SqlDbType.Int;
            kEbayUserParameter.Direction = System.Data.ParameterDirection.Input;
            kEbayUserParameter.Precision = ((byte)(10));
            kEbayUserParameter.Scale = ((byte)(0));

            var nZuletztAktualisiertParameter = nZuletztAktualisiert.HasValue ?
                new SqlParameter("@nZuletztAktualisiert", nZuletztAktualisiert) :
                new SqlParameter("@nZuletztAktualisiert", DBNull.Value);
            // The C# long maps to SQL bigint. Precision 19 is the digit count of Int64.MaxValue,
            // 9223372036854775807, so the full long range passes unchanged.
            nZuletztAktualisiertParameter.SqlDbType = System.Data.SqlDbType.BigInt;
            nZuletztAktualisiertParameter.Direction = System.Data.ParameterDirection.Input;
            nZuletztAktualisiertParameter.Precision = ((byte)(19));
            nZuletztAktualisiertParameter.Scale = ((byte)(0));

            // Built from its type alone, with no value. Direction Output lets SQL Server write
            // into the variable, and the OUTPUT keyword after @kTransaction in the EXEC text is
            // what makes the procedure's value come back. Without either one, the caller would not
            // receive the key.
            var kTransactionParameter = new SqlParameter("@kTransaction", SqlDbType.Int);
            kTransactionParameter.Direction = System.Data.ParameterDirection.Output;
            kTransactionParameter.Precision = ((byte)(10));
            kTransactionParameter.Scale = ((byte)(0));

            // @procResult gets the procedure's return status through the EXEC @procResult = ...
            // assignment inside the batch. That is why it is an Output variable of the batch and
            // not a ReturnValue parameter.
            var procResultParameter = new SqlParameter("@procResult", SqlDbType.Int);
            procResultParameter.Direction = System.Data.ParameterDirection.Output;

            
            // Arguments in the EXEC text are positional, so their order must follow the
            // procedure's declared parameter order, while the SqlParameter array is matched by
            // name and its order does not matter. The int that ExecuteSqlCommand returns is a row
            // count and is discarded. With Entity Framework 6 defaults, the call opens its own
            // transaction when none is already active.
            base.Database.ExecuteSqlCommand("EXEC @procResult = [Ebay].[spEbayTransactionAnlegen] @kBuyer, @AdjustmentAmount, @AmountPaid, @BestOfferSale, @BuyerPaidStatus, @ConvertedAdjustmentAmount, @ConvertedAmountPaid, @ConvertedTransactionPrice, @CreateDate, @FL_CommentText, @FL_CommentType, @FL_TargeUser, @FR_CommentText, @FR_CommentType, @FR_TargetUser, @FinalValueFee, @PaidTime, @QuantityPurchased, @ShippedTime, @SSS_ExpeditedService, @SSS_ShippingInsuranceCost, @SSS_ShippingService, @SSS_ShippingServiceAdditionalCost, @SSS_ShippingServiceCost, @Status_BuyerSelectedShipping, @Status_CheckoutStatus, @Status_CompleteStatus, @Stauts_eBayPaymentStatus, @Status_LastTimeModified, @Status_PaymentMethodUsed, @TransactionID, @TransactionPrice, @Status, @ItemID, @dZahlungsdatum, @kBestellung, @kAlien, @VAT, @nCheckout, @cDispute, @cDisputeInfo, @kEigenschaftKombi, @VariationTitle, @SKU, @SiteID, @nKonfikt, @Currency, @kEbayUser, @nZuletztAktualisiert, @kTransaction OUTPUT", kBuyerParameter, adjustmentAmountParameter, amountPaidParameter, bestOfferSaleParameter, buyerPaidStatusParameter, convertedAdjustmentAmountParameter, convertedAmountPaidParameter, convertedTransactionPriceParameter, createDateParameter, flCommentTextParameter, flCommentTypeParameter, flTargeUserParameter, frCommentTextParameter, frCommentTypeParameter, frTargetUserParameter, finalValueFeeParameter, paidTimeParameter, quantityPurchasedParameter, shippedTimeParameter, sssExpeditedServiceParameter, sssShippingInsuranceCostParameter, sssShippingServiceParameter, sssShippingServiceAdditionalCostParameter, sssShippingServiceCostParameter, statusBuyerSelectedShippingParameter, statusCheckoutStatusParameter, statusCompleteStatusParameter, stautsEBayPaymentStatusParameter, statusLastTimeModifiedParameter, statusPaymentMethodUsedParameter, transactionIdParameter, transactionPriceParameter, statusParameter, itemIdParameter, dZahlungsdatumParameter, kBestellungParameter, kAlienParameter, vATParameter, nCheckoutParameter, cDisputeParameter, cDisputeInfoParameter, kEigenschaftKombiParameter, variationTitleParameter, skuParameter, siteIdParameter, nKonfiktParameter, currencyParameter, kEbayUserParameter, nZuletztAktualisiertParameter, kTransactionParameter, procResultParameter);

            // The output is checked before the cast because a NULL @kTransaction leaves
            // DBNull.Value in Value. Casting that to int? would throw InvalidCastException.
            if (IsSqlParameterNull(kTransactionParameter))
            {
                // A NULL key from the procedure reaches the caller as a kTransaction without a
                // value, so callers must test HasValue before using it.
                kTransaction = default(global::System.Int32?);
            }
            else
            {
                // Here Value holds a boxed int, which unboxes straight to int?.
                var kTransactionValue = (global::System.Int32?)kTransactionParameter.Value;
                kTransaction = kTransactionValue;
            }
            // A T-SQL procedure's return status is always an int, and it is 0 when the procedure
            // has no RETURN statement, so this cast reads that status. A nonzero status goes back
            // to the caller as a plain number and is not turned into an exception.
            return ((global::System.Int32)procResultParameter.Value);
        }
    
        /// <summary>
        /// Sends one nullable int key to [Ebay].[spEbayTransactionLoeschen] and returns the
        /// procedure's return status. The key has the same name and type as the out value of
        /// Ebay_SpEbayTransactionAnlegen. A null argument is sent as SQL NULL, so the C# side does
        /// not refuse it.
        /// </summary>
        public int Ebay_SpEbayTransactionLoeschen(Nullable<int> kTransaction)
        {
            // Same null handling as above. HasValue chooses between the key and DBNull.Value.
            var kTransactionParameter = kTransaction.HasValue ?
                new SqlParameter("@kTransaction", kTransaction) :
                new SqlParameter("@kTransaction", DBNull.Value);
            kTransactionParameter.SqlDbType = System.Data.SqlDbType.Int;
            kTransactionParameter.Direction = System.Data.ParameterDirection.Input;
            kTransactionParameter.Precision = ((byte)(10));
            kTransactionParameter.Scale = ((byte)(0));

            // The only output of this batch is the return status. No procedure OUTPUT argument is
            // read back.
            var procResultParameter = new SqlParameter("@procResult", SqlDbType.Int);
            procResultParameter.Direction = System.Data.ParameterDirection.Output;

            
            // A single positional argument, so the one-to-one match with the procedure's first
            // parameter is the only ordering rule here.
            base.Database.ExecuteSqlCommand("EXEC @procResult = [Ebay].[spEbayTransactionLoeschen] @kTransaction", kTransactionParameter, procResultParameter);

            // Returns the status the procedure chose, not the number of rows it changed.
            return ((global::System.Int32)procResultParameter.Value);
        }
    
        /// <summary>
        /// Sends one nullable int key to [FulfillmentNetwork].[spAbrechnungEinzelnachweisLoeschen]
        /// and returns its return status. It uses the same parameter pattern as
        /// Ebay_SpEbayTransactionLoeschen, differing only in the procedure and parameter names.
        /// </summary>
        public int FulfillmentNetwork_SpAbrechnungEinzelnachweisLoeschen(Nullable<int> kAbrechnungEinzelnachweis)
        {
            var kAbrechnungEinzelnachweisParameter = kAbrechnungEinzelnachweis.HasValue ?
                new SqlParameter("@kAbrechnungEinzelnachweis", kAbrechnungEinzelnachweis) :
                new SqlParameter("@kAbrechnungEinzelnachweis", DBNull.Value);
            // The type is set explicitly so that the DBNull.Value branch still goes out typed as
            // int.
            kAbrechnungEinzelnachweisParameter.SqlDbType = System.Data.SqlDbType.Int;
            kAbrechnungEinzelnachweisParameter.Direction = System.Data.ParameterDirection.Input;
            kAbrechnungEinzelnachweisParameter.Precision = ((byte)(10));
            kAbrechnungEinzelnachweisParameter.Scale = ((byte)(0));

            var procResultParameter = new SqlParameter("@procResult", SqlDbType.Int);
            procResultParameter.Direction = System.Data.ParameterDirection.Output;

            
            // One positional argument plus the status assignment. The SqlParameter names must
            // match these two placeholders.
            base.Database.ExecuteSqlCommand("EXEC @procResult = [FulfillmentNetwork].[spAbrechnungEinzelnachweisLoeschen] @kAbrechnungEinzelnachweis", kAbrechnungEinzelnachweisParameter, procResultParameter);

            // The cast reads the int return status that the EXEC assignment put into @procResult.
            return ((global::System.Int32)procResultParameter.Value);
        }
    
        /// <summary>
        /// Sends two nullable int keys to [FulfillmentNetwork].[spAbrechnungLagerkostenBerechnen]
        /// and returns the procedure's return status. Either argument may be null and is then sent
        /// as SQL NULL. No result set or output value other than the status is read.
        /// </summary>
        public int FulfillmentNetwork_SpAbrechnungLagerkostenBerechnen(Nullable<int> kAbrechnung, Nullable<int> kBenutzer)
        {
            var kAbrechnungParameter = kAbrechnung.HasValue ?
                new SqlParameter("@kAbrechnung", kAbrechnung) :
                new SqlParameter("@kAbrechnung", DBNull.Value);
            kAbrechnungParameter.SqlDbType = System.Data.SqlDbType.Int;
            kAbrechnungParameter.Direction = System.Data.ParameterDirection.Input;
            kAbrechnungParameter.Precision = ((byte)(10));
            kAbrechnungParameter.Scale = ((byte)(0));

            // The second key is built the same way as the first. Its position in the EXEC text,
            // not its place in the array, decides which procedure parameter it fills.
            var kBenutzerParameter = kBenutzer.HasValue ?
                new SqlParameter("@kBenutzer", kBenutzer) :
                new SqlParameter("@kBenutzer", DBNull.Value);
            kBenutzerParameter.SqlDbType = System.Data.SqlDbType.Int;
            kBenutzerParameter.Direction = System.Data.ParameterDirection.Input;
            kBenutzerParameter.Precision = ((byte)(10));
            kBenutzerParameter.Scale = ((byte)(0));

            // Same return-status capture as in the other methods of this class.
            var procResultParameter = new SqlParameter("@procResult", SqlDbType.Int);
            procResultParameter.Direction = System.Data.ParameterDirection.Output;

            
            // @kAbrechnung comes before @kBenutzer in the EXEC text. Swapping them there would
            // feed each value into the other procedure parameter, and no error would occur, since
            // both are int.
            base.Database.ExecuteSqlCommand("EXEC @procResult = [FulfillmentNetwork].[spAbrechnungLagerkostenBerechnen] @kAbrechnung, @kBenutzer", kAbrechnungParameter, kBenutzerParameter, procResultParameter);

            // The method result is the procedure's status, so a caller that ignores it cannot tell
            // a nonzero status from success.
            return ((global::System.Int32)procResultParameter.Value);
        }
    }
}
