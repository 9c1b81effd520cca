/*
 * Runs the SQL Server stored procedure [Ebay].[spEbayTransactionAendern] through the Entity
 * Framework 6 context and returns the procedure's integer return status. The method takes 51
 * nullable arguments and turns each one into a typed SqlParameter whose SQL type, size or
 * precision is fixed in code. A null argument becomes DBNull so that the procedure receives SQL
 * NULL. One extra output parameter captures the procedure's RETURN value, and all parameters go
 * into a single EXEC statement. The method keeps no state: every call builds new parameter
 * objects, and the result is read only after ExecuteSqlCommand has completed.
 */
using System;
using System.Data.Common;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Data.Linq.Mapping;
using Catel.Data;
using Torlenex.JTLWawi.JtlWawi1_0.Context.Context;
using Torlenex.Utils.Helpers;

namespace Torlenex.JTLWawi.JtlWawi1_0.Storage
{
    public partial class JtlWawiDbContext : DbContext, IJtlWawiDbContext
    {
        #region Functions
        /// <summary>
        /// Sends one full set of transaction values to the procedure and returns whatever integer
        /// the procedure RETURNs. A procedure that ends without an explicit RETURN yields 0 on SQL
        /// Server. Any argument may be null and is then passed as SQL NULL; the method checks no
        /// value itself. Nullable value types are unwrapped with HasValue/Value, and reference-type
        /// strings are coalesced with ?? so that each of the 51 inputs reaches the server either as
        /// a typed value or as DBNull. If the server raises an error, ExecuteSqlCommand throws and
        /// the method returns nothing.
        /// </summary>
        public int Ebay_SpEbayTransactionAendern(string xTransaction, Nullable<global::System.Int32> kTransaction, Nullable<global::System.Int32> kBuyer, Nullable<global::System.Decimal> adjustmentAmount, Nullable<global::System.Decimal> amountPaid, Nullable<global::System.Byte> bestOfferSale, string buyerPaidStatus, Nullable<global::System.Decimal> convertedAdjustmentAmount, Nullable<global::System.Decimal> convertedAmountPaid, Nullable<global::System.Decimal> convertedTransactionPrice, Nullable<global::System.DateTime> createDate, string flCommentText, string flCommentType, string flTargeUser, string frCommentText, string frCommentType, string frTargetUser, Nullable<global::System.Decimal> finalValueFee, Nullable<global::System.DateTime> paidTime, Nullable<global::System.Int32> quantityPurchased, Nullable<global::System.DateTime> shippedTime, Nullable<global::System.Byte> sssExpeditedService, Nullable<global::System.Decimal> sssShippingInsuranceCost, string sssShippingService, Nullable<global::System.Decimal> sssShippingServiceAdditionalCost, Nullable<global::System.Decimal> sssShippingServiceCost, Nullable<global::System.Byte> statusBuyerSelectedShipping, string statusCheckoutStatus, string statusCompleteStatus, string stautsEBayPaymentStatus, Nullable<global::System.DateTime> statusLastTimeModified, string statusPaymentMethodUsed, string transactionId, Nullable<global::System.Decimal> transactionPrice, Nullable<global::System.Byte> status, string itemId, Nullable<global::System.DateTime> dZahlungsdatum, Nullable<global::System.Int32> kBestellung, Nullable<global::System.Byte> kAlien, Nullable<global::System.Decimal> vat, Nullable<global::System.Byte> nCheckout, string cDispute, string cDisputeInfo, Nullable<global::System.Int32> kEigenschaftKombi, string variationTitle, string sku, Nullable<global::System.Int32> siteId, Nullable<global::System.Byte> nKonfikt, string currency, Nullable<global::System.Int32> kEbayUser, Nullable<global::System.Int64> nZuletztAktualisiert)
        {
            // Sent as SqlDbType.Xml, so SQL Server parses the string as XML when it binds the
            // parameter. A string that is not well-formed XML therefore makes the whole EXEC fail
            // before the procedure body runs. Null skips parsing and is passed as NULL.
            var xTransactionParameter = new global::System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@xTransaction",
                SqlDbType = global::System.Data.SqlDbType.Xml,
                Value = (object)xTransaction ?? global::System.DBNull.Value,
            };

            // Int parameters take the argument's int value unchanged; Precision 10 matches the
            // digit count of the largest int, 2147483647. For non-decimal types SqlClient does not
            // use Precision and Scale, so they only mirror the column definition. The same pattern
            // repeats for kBuyer, QuantityPurchased, kBestellung, kEigenschaftKombi, SiteID and
            // kEbayUser.
            var kTransactionParameter = new global::System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@kTransaction",
                SqlDbType = global::System.Data.SqlDbType.Int,
                Value = kTransaction.HasValue ? (object)kTransaction.Value : global::System.DBNull.Value,
                Precision = 10,
                Scale = 0,
            };

            var kBuyerParameter = new global::System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@kBuyer",
                SqlDbType = global::System.Data.SqlDbType.Int,
                Value = kBuyer.HasValue ? (object)kBuyer.Value : global::System.DBNull.Value,
                Precision = 10,
                Scale = 0,
            };

            // Money-like values are sent as decimal(28,15): up to 28 significant digits, 15 of
            // them after the point, which leaves 13 digits before it. For example, 19.99 reaches
            // the server as 19.990000000000000. A value of 10^13 or more does not fit this
            // precision, and the command fails instead of being rounded. The same settings are
            // used for every Decimal parameter below.
            var adjustmentAmountParameter = new global::System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@AdjustmentAmount",
                SqlDbType = global::System.Data.SqlDbType.Decimal,
                Value = adjustmentAmount.HasValue ? (object)adjustmentAmount.Value : global::System.DBNull.Value,
                Precision = 28,
                Scale = 15,
            };

            var amountPaidParameter = new global::System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@AmountPaid",
                SqlDbType = global::System.Data.SqlDbType.Decimal,
                Value = amountPaid.HasValue ? (object)amountPaid.Value : global::System.DBNull.Value,
                Precision = 28,
                Scale = 15,
            };

            // TinyInt maps directly to the C# byte argument, so the 0–255 range of SQL tinyint is
            // already enforced by the parameter type and no value can overflow here. Precision 3
            // is the digit count of 255.
            var bestOfferSaleParameter = new global::System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@BestOfferSale",
                SqlDbType = global::System.Data.SqlDbType.TinyInt,
                Value = bestOfferSale.HasValue ? (object)bestOfferSale.Value : global::System.DBNull.Value,
                Precision = 3,
                Scale = 0,
            };

            // VarChar is a non-Unicode SQL type, and Size 255 sets the maximum length declared for
            // the value that is transmitted. Strings carry their own length, so unlike the numeric
            // parameters only Size, not Precision or Scale, is set. Null becomes DBNull via the
            // cast to object followed by ??.
            var buyerPaidStatusParameter = new global::System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@BuyerPaidStatus",
                SqlDbType = global::System.Data.SqlDbType.VarChar,
                Value = (object)buyerPaidStatus ?? global::System.DBNull.Value,
                Size = 255,
            };

            var convertedAdjustmentAmountParameter = new global::System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@ConvertedAdjustmentAmount",
                SqlDbType = global::System.Data.SqlDbType.Decimal,
                Value = convertedAdjustmentAmount.HasValue ? (object)convertedAdjustmentAmount.Value : global::System.DBNull.Value,
                Precision = 28,
                Scale = 15,
            };

            var convertedAmountPaidParameter = new global::System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@ConvertedAmountPaid",
                SqlDbType = global::System.Data.SqlDbType.Decimal,
                Value = convertedAmountPaid.HasValue ? (object)convertedAmountPaid.Value : global::System.DBNull.Value,
                Precision = 28,
                Scale = 15,
            };

            var convertedTransactionPriceParameter = new global::System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@ConvertedTransactionPrice",
                SqlDbType = global::System.Data.SqlDbType.Decimal,
                Value = convertedTransactionPrice.HasValue ? (object)convertedTransactionPrice.Value : global::System.DBNull.Value,
                Precision = 28,
                Scale = 15,
            };

            // DateTime parameters use the SQL datetime type, whose range and resolution are
            // narrower than .NET DateTime. Values below its lower bound, such as
            // DateTime.MinValue, are rejected when sent, and times are rounded to datetime's
            // roughly 3.33 ms steps. This holds for PaidTime, ShippedTime, Status_LastTimeModified
            // and dZahlungsdatum as well.
            var createDateParameter = new global::System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@CreateDate",
                SqlDbType = global::System.Data.SqlDbType.DateTime,
                Value = createDate.HasValue ? (object)createDate.Value : global::System.DBNull.Value,
            };

            // Two groups of three text parameters follow, one prefixed FL_ and one FR_, each
            // carrying comment text, comment type and target user. Their @names must be written
            // exactly as the procedure declares them, spellings included, because the EXEC text
            // refers to these names.
            var flCommentTextParameter = new global::System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@FL_CommentText",
                SqlDbType = global::System.Data.SqlDbType.VarChar,
                Value = (object)flCommentText ?? global::System.DBNull.Value,
                Size = 255,
            };

            var flCommentTypeParameter = new global::System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@FL_CommentType",
                SqlDbType = global::System.Data.SqlDbType.VarChar,
                Value = (object)flCommentType ?? global::System.DBNull.Value,
                Size = 255,
            };

            var flTargeUserParameter = new global::System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@FL_TargeUser",
                SqlDbType = global::System.Data.SqlDbType.VarChar,
                Value = (object)flTargeUser ?? global::System.DBNull.Value,
                Size = 255,
            };

            var frCommentTextParameter = new global::System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@FR_CommentText",
                SqlDbType = global::System.Data.SqlDbType.VarChar,
                Value = (object)frCommentText ?? global::System.DBNull.Value,
                Size = 255,
            };

            var frCommentTypeParameter = new global::System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@FR_CommentType",
                SqlDbType = global::System.Data.SqlDbType.VarChar,
                Value = (object)frCommentType ?? global::System.DBNull.Value,
                Size = 255,
            };

            var frTargetUserParameter = new global::System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@FR_TargetUser",
                SqlDbType = global::System.Data.SqlDbType.VarChar,
                Value = (object)frTargetUser ?? global::System.DBNull.Value,
                Size = 255,
            };

            // Uses the same decimal(28,15) settings as the other amounts, so a fee carries up to
            // 15 fractional digits to the server without being trimmed on the client side.
            var finalValueFeeParameter = new global::System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@FinalValueFee",
                SqlDbType = global::System.Data.SqlDbType.Decimal,
                Value = finalValueFee.HasValue ? (object)finalValueFee.Value : global::System.DBNull.Value,
                Precision = 28,
                Scale = 15,
            };

            var paidTimeParameter = new global::System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@PaidTime",
                SqlDbType = global::System.Data.SqlDbType.DateTime,
                Value = paidTime.HasValue ? (object)paidTime.Value : global::System.DBNull.Value,
            };

            // A null quantity is passed as NULL rather than 0, so the procedure can tell a missing
            // count apart from a zero count.
            var quantityPurchasedParameter = new global::System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@QuantityPurchased",
                SqlDbType = global::System.Data.SqlDbType.Int,
                Value = quantityPurchased.HasValue ? (object)quantityPurchased.Value : global::System.DBNull.Value,
                Precision = 10,
                Scale = 0,
            };

            var shippedTimeParameter = new global::System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@ShippedTime",
                SqlDbType = global::System.Data.SqlDbType.DateTime,
                Value = shippedTime.HasValue ? (object)shippedTime.Value : global::System.DBNull.Value,
            };

            // The SSS_ group holds one tinyint flag, three decimal costs and one varchar service
            // name. Each follows the same type rules as the earlier parameters of its SQL type.
            var sssExpeditedServiceParameter = new global::System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@SSS_ExpeditedService",
                SqlDbType = global::System.Data.SqlDbType.TinyInt,
                Value = sssExpeditedService.HasValue ? (object)sssExpeditedService.Value : global::System.DBNull.Value,
                Precision = 3,
                Scale = 0,
            };

            var sssShippingInsuranceCostParameter = new global::System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@SSS_ShippingInsuranceCost",
                SqlDbType = global::System.Data.SqlDbType.Decimal,
                Value = sssShippingInsuranceCost.HasValue ? (object)sssShippingInsuranceCost.Value : global::System.DBNull.Value,
                Precision = 28,
                Scale = 15,
            };

            var sssShippingServiceParameter = new global::System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@SSS_ShippingService",
                SqlDbType = global::System.Data.SqlDbType.VarChar,
                Value = (object)sssShippingService ?? global::System.DBNull.Value,
                Size = 255,
            };

            var sssShippingServiceAdditionalCostParameter = new global::System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@SSS_ShippingServiceAdditionalCost",
                SqlDbType = global::System.Data.SqlDbType.Decimal,
                Value = sssShippingServiceAdditionalCost.HasValue ? (object)sssShippingServiceAdditionalCost.Value : global::System.DBNull.Value,
                Precision = 28,
                Scale = 15,
            };

            var sssShippingServiceCostParameter = new global::System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@SSS_ShippingServiceCost",
                SqlDbType = global::System.Data.SqlDbType.Decimal,
                Value = sssShippingServiceCost.HasValue ? (object)sssShippingServiceCost.Value : global::System.DBNull.Value,
                Precision = 28,
                Scale = 15,
            };

            var statusBuyerSelectedShippingParameter = new global::System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@Status_BuyerSelectedShipping",
                SqlDbType = global::System.Data.SqlDbType.TinyInt,
                Value = statusBuyerSelectedShipping.HasValue ? (object)statusBuyerSelectedShipping.Value : global::System.DBNull.Value,
                Precision = 3,
                Scale = 0,
            };

            var statusCheckoutStatusParameter = new global::System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@Status_CheckoutStatus",
                SqlDbType = global::System.Data.SqlDbType.VarChar,
                Value = (object)statusCheckoutStatus ?? global::System.DBNull.Value,
                Size = 255,
            };

            var statusCompleteStatusParameter = new global::System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@Status_CompleteStatus",
                SqlDbType = global::System.Data.SqlDbType.VarChar,
                Value = (object)statusCompleteStatus ?? global::System.DBNull.Value,
                Size = 255,
            };

            // The parameter name is spelled @Stauts_eBayPaymentStatus, as it appears in the EXEC
            // text. Renaming it here without changing the EXEC string and the procedure would
            // leave that placeholder unbound, and the command would fail.
            var stautsEBayPaymentStatusParameter = new global::System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@Stauts_eBayPaymentStatus",
                SqlDbType = global::System.Data.SqlDbType.VarChar,
                Value = (object)stautsEBayPaymentStatus ?? global::System.DBNull.Value,
                Size = 255,
            };

            var statusLastTimeModifiedParameter = new global::System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@Status_LastTimeModified",
                SqlDbType = global::System.Data.SqlDbType.DateTime,
                Value = statusLastTimeModified.HasValue ? (object)statusLastTimeModified.Value : global::System.DBNull.Value,
            };

            var statusPaymentMethodUsedParameter = new global::System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@Status_PaymentMethodUsed",
                SqlDbType = global::System.Data.SqlDbType.VarChar,
                Value = (object)statusPaymentMethodUsed ?? global::System.DBNull.Value,
                Size = 255,
            };

            // TransactionID and ItemID are sent as varchar(255) strings, not as numbers, so any
            // leading zeros or non-digit characters in them reach the procedure unchanged.
            var transactionIdParameter = new global::System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@TransactionID",
                SqlDbType = global::System.Data.SqlDbType.VarChar,
                Value = (object)transactionId ?? global::System.DBNull.Value,
                Size = 255,
            };

            var transactionPriceParameter = new global::System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@TransactionPrice",
                SqlDbType = global::System.Data.SqlDbType.Decimal,
                Value = transactionPrice.HasValue ? (object)transactionPrice.Value : global::System.DBNull.Value,
                Precision = 28,
                Scale = 15,
            };

            // The single @Status value is a tinyint separate from the Status_ text fields above.
            // It is sent only as a byte, so a caller must map any status code into 0–255 before
            // calling.
            var statusParameter = new global::System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@Status",
                SqlDbType = global::System.Data.SqlDbType.TinyInt,
                Value = status.HasValue ? (object)status.Value : global::System.DBNull.Value,
                Precision = 3,
                Scale = 0,
            };

            var itemIdParameter = new global::System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@ItemID",
                SqlDbType = global::System.Data.SqlDbType.VarChar,
                Value = (object)itemId ?? global::System.DBNull.Value,
                Size = 255,
            };

            // dZahlungsdatum is a second date passed alongside PaidTime; the two parameters are
            // bound independently, and either one may be NULL without affecting the other.
            var dZahlungsdatumParameter = new global::System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@dZahlungsdatum",
                SqlDbType = global::System.Data.SqlDbType.DateTime,
                Value = dZahlungsdatum.HasValue ? (object)dZahlungsdatum.Value : global::System.DBNull.Value,
            };

            var kBestellungParameter = new global::System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@kBestellung",
                SqlDbType = global::System.Data.SqlDbType.Int,
                Value = kBestellung.HasValue ? (object)kBestellung.Value : global::System.DBNull.Value,
                Precision = 10,
                Scale = 0,
            };

            // kAlien is a tinyint here, unlike the k-prefixed Int parameters such as kTransaction
            // and kBestellung, so only byte values can be passed through it.
            var kAlienParameter = new global::System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@kAlien",
                SqlDbType = global::System.Data.SqlDbType.TinyInt,
                Value = kAlien.HasValue ? (object)kAlien.Value : global::System.DBNull.Value,
                Precision = 3,
                Scale = 0,
            };

            var vatParameter = new global::System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@VAT",
                SqlDbType = global::System.Data.SqlDbType.Decimal,
                Value = vat.HasValue ? (object)vat.Value : global::System.DBNull.Value,
                Precision = 28,
                Scale = 15,
            };

            var nCheckoutParameter = new global::System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@nCheckout",
                SqlDbType = global::System.Data.SqlDbType.TinyInt,
                Value = nCheckout.HasValue ? (object)nCheckout.Value : global::System.DBNull.Value,
                Precision = 3,
                Scale = 0,
            };

            var cDisputeParameter = new global::System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@cDispute",
                SqlDbType = global::System.Data.SqlDbType.VarChar,
                Value = (object)cDispute ?? global::System.DBNull.Value,
                Size = 255,
            };

            // cDisputeInfo is the only varchar parameter with Size 512; the other text parameters
            // use 255, and SKU uses 64. These sizes are set per parameter and should match the
            // procedure's declared lengths when either side changes.
            var cDisputeInfoParameter = new global::System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@cDisputeInfo",
                SqlDbType = global::System.Data.SqlDbType.VarChar,
                Value = (object)cDisputeInfo ?? global::System.DBNull.Value,
                Size = 512,
            };

            var kEigenschaftKombiParameter = new global::System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@kEigenschaftKombi",
                SqlDbType = global::System.Data.SqlDbType.Int,
                Value = kEigenschaftKombi.HasValue ? (object)kEigenschaftKombi.Value : global::System.DBNull.Value,
                Precision = 10,
                Scale = 0,
            };

            var variationTitleParameter = new global::System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@VariationTitle",
                SqlDbType = global::System.Data.SqlDbType.VarChar,
                Value = (object)variationTitle ?? global::System.DBNull.Value,
                Size = 255,
            };

            // SKU has the smallest declared length of the text parameters, 64, so the limit on
            // this value is tighter than for the other strings.
            var skuParameter = new global::System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@SKU",
                SqlDbType = global::System.Data.SqlDbType.VarChar,
                Value = (object)sku ?? global::System.DBNull.Value,
                Size = 64,
            };

            var siteIdParameter = new global::System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@SiteID",
                SqlDbType = global::System.Data.SqlDbType.Int,
                Value = siteId.HasValue ? (object)siteId.Value : global::System.DBNull.Value,
                Precision = 10,
                Scale = 0,
            };

            // Another tinyint flag; like the others it is NULL when the argument has no value and
            // otherwise carries the byte as is.
            var nKonfiktParameter = new global::System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@nKonfikt",
                SqlDbType = global::System.Data.SqlDbType.TinyInt,
                Value = nKonfikt.HasValue ? (object)nKonfikt.Value : global::System.DBNull.Value,
                Precision = 3,
                Scale = 0,
            };

            var currencyParameter = new global::System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@Currency",
                SqlDbType = global::System.Data.SqlDbType.VarChar,
                Value = (object)currency ?? global::System.DBNull.Value,
                Size = 255,
            };

            var kEbayUserParameter = new global::System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@kEbayUser",
                SqlDbType = global::System.Data.SqlDbType.Int,
                Value = kEbayUser.HasValue ? (object)kEbayUser.Value : global::System.DBNull.Value,
                Precision = 10,
                Scale = 0,
            };

            // BigInt carries the full 64-bit long, and Precision 19 is the digit count of
            // long.MaxValue, 9223372036854775807. This is the only 64-bit parameter in the call.
            var nZuletztAktualisiertParameter = new global::System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@nZuletztAktualisiert",
                SqlDbType = global::System.Data.SqlDbType.BigInt,
                Value = nZuletztAktualisiert.HasValue ? (object)nZuletztAktualisiert.Value : global::System.DBNull.Value,
                Precision = 19,
                Scale = 0,
            };

            // Output-only Int parameter that receives the procedure's RETURN status through the
            // "EXEC @procResult = ..." form. It has no input value, and Int is fixed-length, so no
            // Size is needed. Its Value is filled only after the command has run.
            var procResultParameter = new global::System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = global::System.Data.SqlDbType.Int,
                Direction = global::System.Data.ParameterDirection.Output,
            };

            // The procedure arguments in the EXEC text are positional, so their order must match
            // the parameter order declared in [Ebay].[spEbayTransactionAendern]; swapping two
            // names in the text would pass values into the wrong slots. The SqlParameter objects
            // are matched to the placeholders by name, so their order in the argument list does
            // not matter. Every @name used in the text must have a matching parameter object, or
            // the command fails. In EF6, ExecuteSqlCommand by default starts a transaction when
            // none is active. The rows-affected count it returns is discarded, because the result
            // of interest is the return status in @procResult.
            this.Database.ExecuteSqlCommand("EXEC @procResult = [Ebay].[spEbayTransactionAendern] @xTransaction, @kTransaction, @kBuyer, @AdjustmentAmount, @AmountPaid, @BestOfferSale, @BuyerPaidStatus, @ConvertedAdjustmentAmount, @ConvertedAmountPaid, @ConvertedTransactionPrice, @CreateDate, @FL_CommentText, @FL_CommentType, @FL_TargeUser, @FR_CommentText, @FR_CommentType, @FR_TargetUser, @FinalValueFee, @PaidTime, @QuantityPurchased, @ShippedTime, @SSS_ExpeditedService, @SSS_ShippingInsuranceCost, @SSS_ShippingService, @SSS_ShippingServiceAdditionalCost, @SSS_ShippingServiceCost, @Status_BuyerSelectedShipping, @Status_CheckoutStatus, @Status_CompleteStatus, @Stauts_eBayPaymentStatus, @Status_LastTimeModified, @Status_PaymentMethodUsed, @TransactionID, @TransactionPrice, @Status, @ItemID, @dZahlungsdatum, @kBestellung, @kAlien, @VAT, @nCheckout, @cDispute, @cDisputeInfo, @kEigenschaftKombi, @VariationTitle, @SKU, @SiteID, @nKonfikt, @Currency, @kEbayUser, @nZuletztAktualisiert", xTransactionParameter, kTransactionParameter, kBuyerParameter, adjustmentAmountParameter, amountPaidParameter, bestOfferSaleParameter, buyerPaidStatusParameter, convertedAdjustmentAmountParameter, convertedAmountPaidParameter, convertedTransactionPriceParameter, createDateParameter, flCommentTextParameter, flCommentTypeParameter, flTargeUserParameter, frCommentTextParameter, frCommentTypeParameter, frTargetUserParameter, finalValueFeeParameter, paidTimeParameter, quantityPurchasedParameter, shippedTimeParameter, sssExpeditedServiceParameter, sssShippingInsuranceCostParameter, sssShippingServiceParameter, sssShippingServiceAdditionalCostParameter, sssShippingServiceCostParameter, statusBuyerSelectedShippingParameter, statusCheckoutStatusParameter, statusCompleteStatusParameter, stautsEBayPaymentStatusParameter, statusLastTimeModifiedParameter, statusPaymentMethodUsedParameter, transactionIdParameter, transactionPriceParameter, statusParameter, itemIdParameter, dZahlungsdatumParameter, kBestellungParameter, kAlienParameter, vatParameter, nCheckoutParameter, cDisputeParameter, cDisputeInfoParameter, kEigenschaftKombiParameter, variationTitleParameter, skuParameter, siteIdParameter, nKonfiktParameter, currencyParameter, kEbayUserParameter, nZuletztAktualisiertParameter, procResultParameter);

            // Reads the return status only after ExecuteSqlCommand has finished, because that is
            // when SqlClient fills output values. The EXEC @procResult = form always assigns an
            // int status, 0 when the procedure ends without RETURN, so the unboxing cast to int
            // gets the value the procedure produced.
            return (int)procResultParameter.Value;
        }
        #endregion
    }
}
