using System;
using System.Data.SqlTypes;
using Torlenex.JTLWawi.Context;

namespace Torlenex.JTLWawi.Builder
{
    /// <summary>
    /// The builder interface to define payments inside a invoice context.
    /// </summary>
    public interface IPaymentBuilder : ISubEntityBuilder
    {
        /// <summary>
        /// sets the date on which the payment was done
        /// </summary>
        /// <param name="date"></param>
        /// <returns></returns>
        IPaymentBuilder AtDate(DateTime date);
        
        /// <summary>
        /// Assigns the payment method to the payment
        /// </summary>
        /// <param name="paymentMethodId"></param>
        /// <returns></returns>
        IPaymentBuilder WithPaymentMethod(int paymentMethodId);
        
        /// <summary>
        /// sets the userId which created this payment
        /// </summary>
        /// <param name="userId"></param>
        /// <returns></returns>
        IPaymentBuilder FromUser(int userId);
        
        /// <summary>
        /// assigns the amount of the payment.
        /// </summary>
        /// <param name="amount"></param>
        /// <returns></returns>
        IPaymentBuilder Amount(decimal amount);
        
        /// <summary>
        /// flags the payment as deposit.
        /// </summary>
        /// <returns></returns>
        IPaymentBuilder IsDeposit();

        /// <summary>
        /// assigns a internal comment / text to the payment.
        /// </summary>
        /// <param name="text"></param>
        /// <returns></returns>
        IPaymentBuilder Comment(string text);

        /// <summary>
        /// This payment will not be exported on invoice export (DATEV)
        /// </summary>
        /// <returns></returns>
        IPaymentBuilder WithoutExport();
        
        /// <summary>
        /// applies the selected ledgerAccountNumber (Ledger number to book the payment)
        /// </summary>
        /// <param name="ledgerAccountNumber"></param>
        /// <returns></returns>
        IPaymentBuilder ManuelLedgerAccountNumber(string ledgerAccountNumber);
        /// <summary>
        /// assigns a unique transaction id of the payment provider
        /// </summary>
        /// <param name="transactionId"></param>
        /// <returns></returns>
        IPaymentBuilder ExternalTransactionId(string transactionId);
    }
    
}
