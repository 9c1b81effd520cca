/*
 * Bank account details of a payment owner: holder name, IBAN and BIC.
 */
namespace Torlenex.Core.Store.Model.SalesProcess
{
    public interface IPaymentInformation
    {
        public string PaymentOwner { get; }
        public string Iban { get; }
        public string Bic { get; }
    }
}
