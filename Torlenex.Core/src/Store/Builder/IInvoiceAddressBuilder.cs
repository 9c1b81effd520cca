namespace Torlenex.Core.Store.Builder
{
    /// <summary>
    /// Builder of the invoice address of a sales process.
    /// </summary>
    public interface IInvoiceAddressBuilder : IAddressBuilder<IInvoiceAddressBuilder>
    {
    }
}
