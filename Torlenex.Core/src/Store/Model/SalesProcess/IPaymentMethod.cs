namespace Torlenex.Core.Store.Model.SalesProcess
{
    /// <summary>
    /// The payment method of a sales process.
    /// </summary>
    public interface IPaymentMethod
        : ISalesMethod
    {
    }
}
