/*
 * One recorded payment, with its amount, date, method, transaction number and who created it when,
 * plus flags marking deposits and vouchers.
 */
using System;
using Torlenex.Utils.Value;

namespace Torlenex.Core.Store.Model.SalesProcess
{
    public interface IPaymentEntry
        : IIdentifier
    {
        decimal Value { get; }

        DateTime PaymentDate { get; }

        IPaymentMethod PaymentMethod { get; }

        bool IsDeposit { get; }

        bool IsVoucher { get; }

        string TransactionNumber { get; }

        IPerson Creator { get; }

        DateTime Created { get; }
    }
}
