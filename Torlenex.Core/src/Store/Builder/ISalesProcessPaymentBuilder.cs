/*
 * Declares the fluent builder that an AddPayment or ChangePayment callback receives to describe
 * one payment: method, amount, date, transaction id, comment, user and flags.
 */
using System;

namespace Torlenex.Core.Store.Builder
{
    public interface ISalesProcessPaymentBuilder : IFluentBuilderInterface
    {
        ISalesProcessPaymentBuilder SetPaymentMethod(int paymentMethodId);

        ISalesProcessPaymentBuilder SetPaymentMethod(string paymentMethodName);

        ISalesProcessPaymentBuilder WithTransactionId(string transactionNumber);

        ISalesProcessPaymentBuilder WithDate(DateTime timestamp);

        ISalesProcessPaymentBuilder WithComment(string comment);

        /// <summary>
        /// IsDeposit, NoExport and IsVoucher default their argument to true, so a bare call sets
        /// the flag; passing false sets it to false.
        /// </summary>
        ISalesProcessPaymentBuilder IsDeposit(bool isDeposit = true);

        ISalesProcessPaymentBuilder SetAmount(decimal amount);

        ISalesProcessPaymentBuilder WithUser(int userId);

        ISalesProcessPaymentBuilder NoExport(bool noExport = true);

        ISalesProcessPaymentBuilder WithUser(string userName);

        ISalesProcessPaymentBuilder IsVoucher(bool isVoucher = true);
    }
}
