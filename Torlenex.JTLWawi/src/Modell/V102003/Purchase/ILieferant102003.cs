/*
 * Extends ILieferant102000 with a default company and a default warehouse. Each is exposed both as
 * a settable id and as a get-only IFirma or IWarenLager object.
 */
namespace Torlenex.JTLWawi.Modell.V102003.Purchase
{
    using Torlenex.JTLWawi.Modell.Warehouse;
    using Torlenex.JTLWawi.Modell.V102000.Purchase;

    [SuppliedVersion("1.2.0.3")]
    public interface ILieferant102003 : ILieferant102000
    {
        int StandardFirmaId { get; set; }

        int StandardLagerId { get; set; }

        IWarenLager StandardLager { get; }

        IFirma StandardFirma { get; }
    }
}
