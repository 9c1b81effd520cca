/*
 * Extends IReturnsReason with an integer Sort and a WmsVisible flag for version 1.2.2.0.
 */
namespace Torlenex.JTLWawi.Modell.V102020.ReturnManagement
{

    using Modell.ReturnManagement;

    [SuppliedVersion("1.2.2.0")]
    public interface IReturnsReason102020 : IReturnsReason
    {
        int Sort { get; set; }

        bool WmsVisible { get; set; }
    }
}
