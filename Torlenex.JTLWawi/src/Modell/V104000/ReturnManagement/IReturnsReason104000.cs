/*
 * Adds an integer FFNCode to IReturnsReason directly, so it does not inherit Sort or WmsVisible
 * from IReturnsReason102020.
 */
namespace Torlenex.JTLWawi.Modell.V104000.ReturnManagement
{
    using Modell.ReturnManagement;

    [SuppliedVersion("1.4.0.0")]
    public interface IReturnsReason104000 : IReturnsReason
    {
        int FFNCode { get; set; }
    }
}
