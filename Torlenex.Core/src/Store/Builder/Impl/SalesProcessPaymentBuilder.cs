/*
 * Mutable payment record that callers fill through the fluent ISalesProcessPaymentBuilder methods
 * and that is read back through the ISalesProcessPaymentEntry properties. Each field is a May
 * value, so a field never set can be told apart from one set to a default. Payment method id and
 * name exclude each other, as do user id and user name: setting one clears the other to NoValue.
 * Every setter returns this, so calls can be chained inside one delegate.
 */
using System;
using Torlenex.Utils.Value;

namespace Torlenex.Core.Store.Builder.Impl
{
    internal class SalesProcessPaymentBuilder : ISalesProcessPaymentBuilder, ISalesProcessPaymentEntry
    {
        /// <summary>
        /// New for each instance and independent of the Guid under which the payment is stored in
        /// the sales process builder.
        /// </summary>
        public Guid BuilderId { get; } = Guid.NewGuid();

        public May<int> PaymentMethodId { get; private set; }

        public May<string> PaymentMethodName { get; private set; }

        public May<string> TransactionId { get; private set; }

        public May<DateTime> Date { get; private set; }

        public May<string> Comment { get; private set; }

        public May<bool> IsDepositValue { get; private set; }

        public May<decimal> Amount { get; private set; }

        public May<string> UserName { get; private set; }

        public May<int> UserId { get; private set; }

        public May<bool> IsVoucherValue { get; private set; }

        public May<bool> NoExportValue { get; private set; }

        ISalesProcessPaymentBuilder ISalesProcessPaymentBuilder.IsDeposit(bool isDeposit)
        {
            IsDepositValue = isDeposit;

            return this;
        }

        ISalesProcessPaymentBuilder ISalesProcessPaymentBuilder.IsVoucher(bool isVoucher)
        {
            IsVoucherValue = isVoucher;

            return this;
        }

        ISalesProcessPaymentBuilder ISalesProcessPaymentBuilder.NoExport(bool noExport)
        {
            NoExportValue = noExport;

            return this;
        }

        ISalesProcessPaymentBuilder ISalesProcessPaymentBuilder.SetAmount(decimal amount)
        {
            Amount = amount;

            return this;
        }

        ISalesProcessPaymentBuilder ISalesProcessPaymentBuilder.SetPaymentMethod(int paymentMethodId)
        {
            // Setting the id clears the name, so the last call wins. For example,
            // SetPaymentMethod(3) then SetPaymentMethod("Cash") leaves only the name set and the
            // id at NoValue.
            PaymentMethodId = paymentMethodId;
            PaymentMethodName = May<string>.NoValue;
            
            return this;
        }

        ISalesProcessPaymentBuilder ISalesProcessPaymentBuilder.SetPaymentMethod(string paymentMethodName)
        {
            PaymentMethodId = May<int>.NoValue;
            PaymentMethodName = paymentMethodName;

            return this;
        }

        ISalesProcessPaymentBuilder ISalesProcessPaymentBuilder.WithComment(string comment)
        {
            Comment = comment;

            return this;
        }

        ISalesProcessPaymentBuilder ISalesProcessPaymentBuilder.WithDate(DateTime timestamp)
        {
            this.Date = timestamp;

            return this;
        }

        ISalesProcessPaymentBuilder ISalesProcessPaymentBuilder.WithTransactionId(string transactionNumber)
        {
            TransactionId = transactionNumber;

            return this;
        }

        ISalesProcessPaymentBuilder ISalesProcessPaymentBuilder.WithUser(int userId)
        {
            // Same rule as the payment method: an id clears any name set before, and the string
            // overload below clears the id.
            UserId = userId;
            UserName = May<string>.NoValue;

            return this;
        }

        ISalesProcessPaymentBuilder ISalesProcessPaymentBuilder.WithUser(string userName)
        {
            UserName = userName;
            UserId = May<int>.NoValue;

            return this;
        }

        Type IFluentInterface.GetType()
        {
            return GetType();
        }
    }
}
