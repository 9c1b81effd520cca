/*
 * Runs the SQL Server stored procedure [Ebay].[spEbayTransactionAendern] through this context's
 * Entity Framework 6 connection and returns the procedure's integer return status. The single
 * method wraps each of its 51 arguments in a typed SqlClient input parameter. Each missing
 * argument (a null string or a nullable without a value) becomes SQL NULL. It adds one output
 * parameter that captures the return status. All parameters go into one EXEC statement, and the
 * output parameter is read only after that call has run. Nothing is kept on the context between
 * calls.
 */
using System;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;

namespace Torlenex.JTLWawi.JtlWawi1_0.Storage
{
    public partial class JtlWawiDbContext : DbContext, IJtlWawiDbContext
    {
        /// <summary>
        /// Takes one transaction's fields as plain arguments, with no entity object, and returns
        /// whatever integer the procedure hands back from its RETURN statement. A procedure that
        /// ends without an explicit RETURN value yields 0. The affected-row count from
        /// ExecuteSqlCommand is discarded. Every argument is optional: a null string or a nullable
        /// without a value reaches the procedure as SQL NULL, so the procedure alone decides how
        /// NULLs are treated. Errors raised by SQL Server, for example a type conversion failure,
        /// surface as exceptions from the execute call, and the method then returns nothing.
        /// </summary>
        public int Ebay_SpEbayTransactionAendern(string xTransaction, int? kTransaction, int? kBuyer, decimal? adjustmentAmount, decimal? amountPaid, byte? bestOfferSale, string buyerPaidStatus, decimal? convertedAdjustmentAmount, decimal? convertedAmountPaid, decimal? convertedTransactionPrice, DateTime? createDate, string flCommentText, string flCommentType, string flTargeUser, string frCommentText, string frCommentType, string frTargetUser, decimal? finalValueFee, DateTime? paidTime, int? quantityPurchased, DateTime? shippedTime, byte? sssExpeditedService, decimal? sssShippingInsuranceCost, string sssShippingService, decimal? sssShippingServiceAdditionalCost, decimal? sssShippingServiceCost, byte? statusBuyerSelectedShipping, string statusCheckoutStatus, string statusCompleteStatus, string stautsEBayPaymentStatus, DateTime? statusLastTimeModified, string statusPaymentMethodUsed, string transactionId, decimal? transactionPrice, byte? status, string itemId, DateTime? dZahlungsdatum, int? kBestellung, byte? kAlien, decimal? vat, byte? nCheckout, string cDispute, string cDisputeInfo, int? kEigenschaftKombi, string variationTitle, string sku, int? siteId, byte? nKonfikt, string currency, int? kEbayUser, long? nZuletztAktualisiert)
        {

            // The transaction payload is passed as the SQL xml type from a string, so SQL Server
            // parses the text when the command runs. Malformed XML makes the whole execution fail
            // rather than sending NULL. No Size is set because xml has no declared length here.
            var xTransactionParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@xTransaction",
                SqlDbType = System.Data.SqlDbType.Xml,
                Direction = System.Data.ParameterDirection.Input,
                Value = (object)xTransaction
            };
            // An SqlParameter whose Value is null is not sent at all, so the @xTransaction
            // variable named in the EXEC text would be undeclared. Swapping in DBNull.Value sends
            // an explicit SQL NULL instead. An empty string is not null and is passed on as an
            // empty XML value.
            if (xTransactionParameter.Value == null)
                xTransactionParameter.Value = DBNull.Value;

            // Integer keys use SqlDbType.Int. Precision 10 and scale 0 match the ten digits of the
            // largest 32-bit value, 2147483647. Boxing a nullable with no value gives null, so the
            // coalesce already chooses DBNull.Value for a missing key.
            var kTransactionParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@kTransaction",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = (object)kTransaction ?? DBNull.Value,
                Precision = ((byte)10),
                Scale = ((byte)0)
            };
            // This check and the coalesce above both end in DBNull.Value when kTransaction is
            // empty, so NULL is what the procedure receives whichever line is kept.
            if (!kTransaction.HasValue)
                kTransactionParameter.Value = DBNull.Value;

            // Built the same way as @kTransaction. A missing buyer key reaches the procedure as
            // NULL rather than 0, so the procedure can tell "not given" apart from a real key
            // value.
            var kBuyerParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@kBuyer",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = (object)kBuyer ?? DBNull.Value,
                Precision = ((byte)10),
                Scale = ((byte)0)
            };
            if (!kBuyer.HasValue)
                kBuyerParameter.Value = DBNull.Value;

            // Money amounts are declared as decimal(25,13): 13 digits after the point and 25 − 13
            // = 12 before it. For example, 123456789012.5 fits, but an amount with 13 integer
            // digits does not fit the declared type. All monetary arguments in this method share
            // this precision and scale.
            var adjustmentAmountParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@AdjustmentAmount",
                SqlDbType = System.Data.SqlDbType.Decimal,
                Direction = System.Data.ParameterDirection.Input,
                Value = (object)adjustmentAmount ?? DBNull.Value,
                Precision = ((byte)25),
                Scale = ((byte)13)
            };
            // As with the other nullable arguments, an absent adjustment amount becomes SQL NULL
            // and not 0. Passing 0m sends a real zero.
            if (!adjustmentAmount.HasValue)
                adjustmentAmountParameter.Value = DBNull.Value;

            var amountPaidParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@AmountPaid",
                SqlDbType = System.Data.SqlDbType.Decimal,
                Direction = System.Data.ParameterDirection.Input,
                Value = (object)amountPaid ?? DBNull.Value,
                Precision = ((byte)25),
                Scale = ((byte)13)
            };
            if (!amountPaid.HasValue)
                amountPaidParameter.Value = DBNull.Value;

            // Flag-like byte arguments are sent as tinyint. Precision 3 matches the three digits
            // of the largest tinyint value, 255. Any byte value fits, since both C# byte and SQL
            // tinyint cover 0 to 255.
            var bestOfferSaleParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@BestOfferSale",
                SqlDbType = System.Data.SqlDbType.TinyInt,
                Direction = System.Data.ParameterDirection.Input,
                Value = (object)bestOfferSale ?? DBNull.Value,
                Precision = ((byte)3),
                Scale = ((byte)0)
            };
            if (!bestOfferSale.HasValue)
                bestOfferSaleParameter.Value = DBNull.Value;

            // Text fields are nvarchar with Size 255. SqlClient sends at most Size characters of
            // an input string, so a 300-character status would reach the procedure as its first
            // 255 characters without an error.
            var buyerPaidStatusParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@BuyerPaidStatus",
                SqlDbType = System.Data.SqlDbType.NVarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = (object)buyerPaidStatus,
                Size = 255
            };
            // Same null handling as @xTransaction. A null string is turned into DBNull.Value so
            // that the parameter is actually sent, while an empty string stays an empty nvarchar.
            if (buyerPaidStatusParameter.Value == null)
                buyerPaidStatusParameter.Value = DBNull.Value;

            var convertedAdjustmentAmountParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@ConvertedAdjustmentAmount",
                SqlDbType = System.Data.SqlDbType.Decimal,
                Direction = System.Data.ParameterDirection.Input,
                Value = (object)convertedAdjustmentAmount ?? DBNull.Value,
                Precision = ((byte)25),
                Scale = ((byte)13)
            };
            if (!convertedAdjustmentAmount.HasValue)
                convertedAdjustmentAmountParameter.Value = DBNull.Value;

            var convertedAmountPaidParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@ConvertedAmountPaid",
                SqlDbType = System.Data.SqlDbType.Decimal,
                Direction = System.Data.ParameterDirection.Input,
                Value = (object)convertedAmountPaid ?? DBNull.Value,
                Precision = ((byte)25),
                Scale = ((byte)13)
            };
            if (!convertedAmountPaid.HasValue)
                convertedAmountPaidParameter.Value = DBNull.Value;

            var convertedTransactionPriceParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@ConvertedTransactionPrice",
                SqlDbType = System.Data.SqlDbType.Decimal,
                Direction = System.Data.ParameterDirection.Input,
                Value = (object)convertedTransactionPrice ?? DBNull.Value,
                Precision = ((byte)25),
                Scale = ((byte)13)
            };
            if (!convertedTransactionPrice.HasValue)
                convertedTransactionPriceParameter.Value = DBNull.Value;

            // Timestamps use the SQL datetime type, which stores time only to steps of about 1/300
            // second. Values earlier than that type's lowest supported date, such as
            // DateTime.MinValue, make the execution fail rather than becoming NULL. A missing
            // value is sent as NULL.
            var createDateParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@CreateDate",
                SqlDbType = System.Data.SqlDbType.DateTime,
                Direction = System.Data.ParameterDirection.Input,
                Value = (object)createDate ?? DBNull.Value
            };
            if (!createDate.HasValue)
                createDateParameter.Value = DBNull.Value;

            // Comment text, type and target user are passed as separate nvarchar(255) values. Each
            // one is truncated and null-mapped independently of the others.
            var fL_CommentTextParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@FL_CommentText",
                SqlDbType = System.Data.SqlDbType.NVarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = (object)flCommentText,
                Size = 255
            };
            if (fL_CommentTextParameter.Value == null)
                fL_CommentTextParameter.Value = DBNull.Value;

            var fL_CommentTypeParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@FL_CommentType",
                SqlDbType = System.Data.SqlDbType.NVarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = (object)flCommentType,
                Size = 255
            };
            if (fL_CommentTypeParameter.Value == null)
                fL_CommentTypeParameter.Value = DBNull.Value;

            // The parameter name must match the spelling used in the EXEC text exactly, because
            // SqlClient binds these objects to that text by name.
            var fL_TargeUserParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@FL_TargeUser",
                SqlDbType = System.Data.SqlDbType.NVarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = (object)flTargeUser,
                Size = 255
            };
            if (fL_TargeUserParameter.Value == null)
                fL_TargeUserParameter.Value = DBNull.Value;

            var fR_CommentTextParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@FR_CommentText",
                SqlDbType = System.Data.SqlDbType.NVarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = (object)frCommentText,
                Size = 255
            };
            if (fR_CommentTextParameter.Value == null)
                fR_CommentTextParameter.Value = DBNull.Value;

            var fR_CommentTypeParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@FR_CommentType",
                SqlDbType = System.Data.SqlDbType.NVarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = (object)frCommentType,
                Size = 255
            };
            if (fR_CommentTypeParameter.Value == null)
                fR_CommentTypeParameter.Value = DBNull.Value;

            var fR_TargetUserParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@FR_TargetUser",
                SqlDbType = System.Data.SqlDbType.NVarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = (object)frTargetUser,
                Size = 255
            };
            if (fR_TargetUserParameter.Value == null)
                fR_TargetUserParameter.Value = DBNull.Value;

            // Uses the same decimal(25,13) declaration as the other amounts. A missing fee becomes
            // NULL.
            var finalValueFeeParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@FinalValueFee",
                SqlDbType = System.Data.SqlDbType.Decimal,
                Direction = System.Data.ParameterDirection.Input,
                Value = (object)finalValueFee ?? DBNull.Value,
                Precision = ((byte)25),
                Scale = ((byte)13)
            };
            if (!finalValueFee.HasValue)
                finalValueFeeParameter.Value = DBNull.Value;

            // Another datetime input. A value with no time part is sent as midnight of that day. A
            // missing value becomes NULL.
            var paidTimeParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@PaidTime",
                SqlDbType = System.Data.SqlDbType.DateTime,
                Direction = System.Data.ParameterDirection.Input,
                Value = (object)paidTime ?? DBNull.Value
            };
            if (!paidTime.HasValue)
                paidTimeParameter.Value = DBNull.Value;

            // The purchased quantity is a 32-bit int. A negative or zero quantity is sent
            // unchanged, because no range check happens on this side.
            var quantityPurchasedParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@QuantityPurchased",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = (object)quantityPurchased ?? DBNull.Value,
                Precision = ((byte)10),
                Scale = ((byte)0)
            };
            if (!quantityPurchased.HasValue)
                quantityPurchasedParameter.Value = DBNull.Value;

            var shippedTimeParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@ShippedTime",
                SqlDbType = System.Data.SqlDbType.DateTime,
                Direction = System.Data.ParameterDirection.Input,
                Value = (object)shippedTime ?? DBNull.Value
            };
            if (!shippedTime.HasValue)
                shippedTimeParameter.Value = DBNull.Value;

            // A tinyint flag. A missing value becomes NULL rather than 0.
            var sSS_ExpeditedServiceParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@SSS_ExpeditedService",
                SqlDbType = System.Data.SqlDbType.TinyInt,
                Direction = System.Data.ParameterDirection.Input,
                Value = (object)sssExpeditedService ?? DBNull.Value,
                Precision = ((byte)3),
                Scale = ((byte)0)
            };
            if (!sssExpeditedService.HasValue)
                sSS_ExpeditedServiceParameter.Value = DBNull.Value;

            var sSS_ShippingInsuranceCostParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@SSS_ShippingInsuranceCost",
                SqlDbType = System.Data.SqlDbType.Decimal,
                Direction = System.Data.ParameterDirection.Input,
                Value = (object)sssShippingInsuranceCost ?? DBNull.Value,
                Precision = ((byte)25),
                Scale = ((byte)13)
            };
            if (!sssShippingInsuranceCost.HasValue)
                sSS_ShippingInsuranceCostParameter.Value = DBNull.Value;

            // The shipping service name follows the nvarchar(255) truncation and null mapping used
            // for every other text parameter here.
            var sSS_ShippingServiceParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@SSS_ShippingService",
                SqlDbType = System.Data.SqlDbType.NVarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = (object)sssShippingService,
                Size = 255
            };
            if (sSS_ShippingServiceParameter.Value == null)
                sSS_ShippingServiceParameter.Value = DBNull.Value;
            // The additional shipping cost, like the other amounts, is decimal(25,13) with NULL
            // for a missing value.
            var sSS_ShippingServiceAdditionalCostParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@SSS_ShippingServiceAdditionalCost",
                SqlDbType = System.Data.SqlDbType.Decimal,
                Direction = System.Data.ParameterDirection.Input,
                Value = (object)sssShippingServiceAdditionalCost ?? DBNull.Value,
                Precision = ((byte)25),
                Scale = ((byte)13)
            };
            if (!sssShippingServiceAdditionalCost.HasValue)
                sSS_ShippingServiceAdditionalCostParameter.Value = DBNull.Value;

            var sSS_ShippingServiceCostParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@SSS_ShippingServiceCost",
                SqlDbType = System.Data.SqlDbType.Decimal,
                Direction = System.Data.ParameterDirection.Input,
                Value = (object)sssShippingServiceCost ?? DBNull.Value,
                Precision = ((byte)25),
                Scale = ((byte)13)
            };
            if (!sssShippingServiceCost.HasValue)
                sSS_ShippingServiceCostParameter.Value = DBNull.Value;

            var status_BuyerSelectedShippingParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@Status_BuyerSelectedShipping",
                SqlDbType = System.Data.SqlDbType.TinyInt,
                Direction = System.Data.ParameterDirection.Input,
                Value = (object)statusBuyerSelectedShipping ?? DBNull.Value,
                Precision = ((byte)3),
                Scale = ((byte)0)
            };
            if (!statusBuyerSelectedShipping.HasValue)
                status_BuyerSelectedShippingParameter.Value = DBNull.Value;

            var status_CheckoutStatusParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@Status_CheckoutStatus",
                SqlDbType = System.Data.SqlDbType.NVarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = (object)statusCheckoutStatus,
                Size = 255
            };
            if (status_CheckoutStatusParameter.Value == null)
                status_CheckoutStatusParameter.Value = DBNull.Value;

            var status_CompleteStatusParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@Status_CompleteStatus",
                SqlDbType = System.Data.SqlDbType.NVarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = (object)statusCompleteStatus,
                Size = 255
            };
            if (status_CompleteStatusParameter.Value == null)
                status_CompleteStatusParameter.Value = DBNull.Value;

            // The parameter name is spelled this way both here and in the EXEC text, and the two
            // must stay identical for name binding to succeed.
            var stauts_eBayPaymentStatusParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@Stauts_eBayPaymentStatus",
                SqlDbType = System.Data.SqlDbType.NVarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = (object)stautsEBayPaymentStatus,
                Size = 255
            };
            if (stauts_eBayPaymentStatusParameter.Value == null)
                stauts_eBayPaymentStatusParameter.Value = DBNull.Value;

            // The last-modified timestamp is sent as datetime, so sub-millisecond detail from the
            // .NET value is rounded to the SQL type's resolution.
            var status_LastTimeModifiedParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@Status_LastTimeModified",
                SqlDbType = System.Data.SqlDbType.DateTime,
                Direction = System.Data.ParameterDirection.Input,
                Value = (object)statusLastTimeModified ?? DBNull.Value
            };
            if (!statusLastTimeModified.HasValue)
                status_LastTimeModifiedParameter.Value = DBNull.Value;

            var status_PaymentMethodUsedParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@Status_PaymentMethodUsed",
                SqlDbType = System.Data.SqlDbType.NVarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = (object)statusPaymentMethodUsed,
                Size = 255
            };
            if (status_PaymentMethodUsedParameter.Value == null)
                status_PaymentMethodUsedParameter.Value = DBNull.Value;

            // The transaction identifier is sent as text limited to 255 characters, not as a
            // number. Identifiers with leading zeros therefore keep them.
            var transactionIDParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@TransactionID",
                SqlDbType = System.Data.SqlDbType.NVarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = (object)transactionId,
                Size = 255
            };
            if (transactionIDParameter.Value == null)
                transactionIDParameter.Value = DBNull.Value;

            var transactionPriceParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@TransactionPrice",
                SqlDbType = System.Data.SqlDbType.Decimal,
                Direction = System.Data.ParameterDirection.Input,
                Value = (object)transactionPrice ?? DBNull.Value,
                Precision = ((byte)25),
                Scale = ((byte)13)
            };
            if (!transactionPrice.HasValue)
                transactionPriceParameter.Value = DBNull.Value;

            // A tinyint status value. A missing status is passed as NULL, leaving any default to
            // the procedure.
            var statusParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@Status",
                SqlDbType = System.Data.SqlDbType.TinyInt,
                Direction = System.Data.ParameterDirection.Input,
                Value = (object)status ?? DBNull.Value,
                Precision = ((byte)3),
                Scale = ((byte)0)
            };
            if (!status.HasValue)
                statusParameter.Value = DBNull.Value;

            // The item identifier is nvarchar(255). A null identifier is mapped to NULL like every
            // other string argument.
            var itemIDParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@ItemID",
                SqlDbType = System.Data.SqlDbType.NVarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = (object)itemId,
                Size = 255
            };
            if (itemIDParameter.Value == null)
                itemIDParameter.Value = DBNull.Value;

            // The payment date is sent separately from the PaidTime timestamp. Each one is
            // null-mapped on its own, so either can be NULL while the other carries a value.
            var dZahlungsdatumParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@dZahlungsdatum",
                SqlDbType = System.Data.SqlDbType.DateTime,
                Direction = System.Data.ParameterDirection.Input,
                Value = (object)dZahlungsdatum ?? DBNull.Value
            };
            if (!dZahlungsdatum.HasValue)
                dZahlungsdatumParameter.Value = DBNull.Value;

            // The local variable name differs from the argument name, but the value sent is
            // kBestellung under the SQL name @kBestellung. Missing means NULL.
            var kBestellung1Parameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@kBestellung",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = (object)kBestellung ?? DBNull.Value,
                Precision = ((byte)10),
                Scale = ((byte)0)
            };
            if (!kBestellung.HasValue)
                kBestellung1Parameter.Value = DBNull.Value;

            // A tinyint argument passed through as given. A missing value becomes NULL.
            var kAlienParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@kAlien",
                SqlDbType = System.Data.SqlDbType.TinyInt,
                Direction = System.Data.ParameterDirection.Input,
                Value = (object)kAlien ?? DBNull.Value,
                Precision = ((byte)3),
                Scale = ((byte)0)
            };
            if (!kAlien.HasValue)
                kAlienParameter.Value = DBNull.Value;
            // VAT uses the shared decimal(25,13) money declaration, so at most 13 fractional
            // digits are declared for it.
            var vATParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@VAT",
                SqlDbType = System.Data.SqlDbType.Decimal,
                Direction = System.Data.ParameterDirection.Input,
                Value = (object)vat ?? DBNull.Value,
                Precision = ((byte)25),
                Scale = ((byte)13)
            };
            if (!vat.HasValue)
                vATParameter.Value = DBNull.Value;

            var nCheckoutParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@nCheckout",
                SqlDbType = System.Data.SqlDbType.TinyInt,
                Direction = System.Data.ParameterDirection.Input,
                Value = (object)nCheckout ?? DBNull.Value,
                Precision = ((byte)3),
                Scale = ((byte)0)
            };
            if (!nCheckout.HasValue)
                nCheckoutParameter.Value = DBNull.Value;

            var cDisputeParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@cDispute",
                SqlDbType = System.Data.SqlDbType.NVarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = (object)cDispute,
                Size = 255
            };
            if (cDisputeParameter.Value == null)
                cDisputeParameter.Value = DBNull.Value;

            // The dispute info is the one text parameter allowed 512 characters. Longer strings
            // are cut to 512 when sent.
            var cDisputeInfoParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@cDisputeInfo",
                SqlDbType = System.Data.SqlDbType.NVarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = (object)cDisputeInfo,
                Size = 512
            };
            if (cDisputeInfoParameter.Value == null)
                cDisputeInfoParameter.Value = DBNull.Value;

            // A 32-bit integer key. A missing value becomes NULL.
            var kEigenschaftKombiParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@kEigenschaftKombi",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = (object)kEigenschaftKombi ?? DBNull.Value,
                Precision = ((byte)10),
                Scale = ((byte)0)
            };
            if (!kEigenschaftKombi.HasValue)
                kEigenschaftKombiParameter.Value = DBNull.Value;

            var variationTitleParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@VariationTitle",
                SqlDbType = System.Data.SqlDbType.NVarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = (object)variationTitle,
                Size = 255
            };
            if (variationTitleParameter.Value == null)
                variationTitleParameter.Value = DBNull.Value;

            // The SKU is limited to 64 characters, shorter than the other text fields. A longer
            // SKU is truncated to its first 64 characters before it reaches the procedure.
            var sKUParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@SKU",
                SqlDbType = System.Data.SqlDbType.NVarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = (object)sku,
                Size = 64
            };
            if (sKUParameter.Value == null)
                sKUParameter.Value = DBNull.Value;

            // The site identifier is sent as a plain int. Precision 10 and scale 0 match the
            // 32-bit range.
            var siteIDParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@SiteID",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = (object)siteId ?? DBNull.Value,
                Precision = ((byte)10),
                Scale = ((byte)0)
            };
            if (!siteId.HasValue)
                siteIDParameter.Value = DBNull.Value;

            // A tinyint flag, null-mapped like the others.
            var nKonfiktParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@nKonfikt",
                SqlDbType = System.Data.SqlDbType.TinyInt,
                Direction = System.Data.ParameterDirection.Input,
                Value = (object)nKonfikt ?? DBNull.Value,
                Precision = ((byte)3),
                Scale = ((byte)0)
            };
            if (!nKonfikt.HasValue)
                nKonfiktParameter.Value = DBNull.Value;
            // The currency is passed as free text of up to 255 characters. Its format is not
            // checked on this side.
            var currencyParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@Currency",
                SqlDbType = System.Data.SqlDbType.NVarChar,
                Direction = System.Data.ParameterDirection.Input,
                Value = (object)currency,
                Size = 255
            };
            if (currencyParameter.Value == null)
                currencyParameter.Value = DBNull.Value;

            // The integer key of the eBay user record. A missing value becomes NULL.
            var kEbayUserParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@kEbayUser",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = (object)kEbayUser ?? DBNull.Value,
                Precision = ((byte)10),
                Scale = ((byte)0)
            };
            if (!kEbayUser.HasValue)
                kEbayUserParameter.Value = DBNull.Value;

            // The only 64-bit argument is sent as bigint. Precision 19 matches the digit count of
            // the largest long, 9223372036854775807, so every long value fits.
            var nZuletztAktualisiertParameter = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@nZuletztAktualisiert",
                SqlDbType = System.Data.SqlDbType.BigInt,
                Direction = System.Data.ParameterDirection.Input,
                Value = (object)nZuletztAktualisiert ?? DBNull.Value,
                Precision = ((byte)19),
                Scale = ((byte)0)
            };
            if (!nZuletztAktualisiert.HasValue)
                nZuletztAktualisiertParameter.Value = DBNull.Value;

            // The output parameter receives the procedure's return status through the "EXEC
            // @procResult =" assignment. It has no input value, and its Value is meaningful only
            // after the command has executed.
            var procResult = new System.Data.SqlClient.SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output
            };

            // The procedure's arguments are listed by position, so their order in this text must
            // match the procedure's declared parameter order. Each @name is bound to the
            // SqlParameter object with the same ParameterName, so the order of the objects passed
            // after the text does not affect binding. Adding or removing an argument means
            // updating the method signature, the parameter objects, this text and the procedure
            // together.
            Database.ExecuteSqlCommand("EXEC @procResult = [Ebay].[spEbayTransactionAendern] @xTransaction, @kTransaction, @kBuyer, @AdjustmentAmount, @AmountPaid, @BestOfferSale, @BuyerPaidStatus, @ConvertedAdjustmentAmount, @ConvertedAmountPaid, @ConvertedTransactionPrice, @CreateDate, @FL_CommentText, @FL_CommentType, @FL_TargeUser, @FR_CommentText, @FR_CommentType, @FR_TargetUser, @FinalValueFee, @PaidTime, @QuantityPurchased, @ShippedTime, @SSS_ExpeditedService, @SSS_ShippingInsuranceCost, @SSS_ShippingService, @SSS_ShippingServiceAdditionalCost, @SSS_ShippingServiceCost, @Status_BuyerSelectedShipping, @Status_CheckoutStatus, @Status_CompleteStatus, @Stauts_eBayPaymentStatus, @Status_LastTimeModified, @Status_PaymentMethodUsed, @TransactionID, @TransactionPrice, @Status, @ItemID, @dZahlungsdatum, @kBestellung, @kAlien, @VAT, @nCheckout, @cDispute, @cDisputeInfo, @kEigenschaftKombi, @VariationTitle, @SKU, @SiteID, @nKonfikt, @Currency, @kEbayUser, @nZuletztAktualisiert", xTransactionParameter, kTransactionParameter, kBuyerParameter, adjustmentAmountParameter, amountPaidParameter, bestOfferSaleParameter, buyerPaidStatusParameter, convertedAdjustmentAmountParameter, convertedAmountPaidParameter, convertedTransactionPriceParameter, createDateParameter, fL_CommentTextParameter, fL_CommentTypeParameter, fL_TargeUserParameter, fR_CommentTextParameter, fR_CommentTypeParameter, fR_TargetUserParameter, finalValueFeeParameter, paidTimeParameter, quantityPurchasedParameter, shippedTimeParameter, sSS_ExpeditedServiceParameter, sSS_ShippingInsuranceCostParameter, sSS_ShippingServiceParameter, sSS_ShippingServiceAdditionalCostParameter, sSS_ShippingServiceCostParameter, status_BuyerSelectedShippingParameter, status_CheckoutStatusParameter, status_CompleteStatusParameter, stauts_eBayPaymentStatusParameter, status_LastTimeModifiedParameter, status_PaymentMethodUsedParameter, transactionIDParameter, transactionPriceParameter, statusParameter, itemIDParameter, dZahlungsdatumParameter, kBestellung1Parameter, kAlienParameter, vATParameter, nCheckoutParameter, cDisputeParameter, cDisputeInfoParameter, kEigenschaftKombiParameter, variationTitleParameter, sKUParameter, siteIDParameter, nKonfiktParameter, currencyParameter, kEbayUserParameter, nZuletztAktualisiertParameter, procResult);
            // Read after execution, when SqlClient has filled the output value with the
            // procedure's integer return status. The cast unboxes that int directly.
            return ((int)(procResult.Value));

        }
    }
}
