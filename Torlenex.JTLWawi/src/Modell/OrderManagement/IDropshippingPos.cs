/*
 * Pairs a BestellPosId with a LieferantenBestellungPosId; both are non-nullable ints, so neither
 * side can be left empty.
 */
namespace Torlenex.JTLWawi.Modell.OrderManagement
{
    public interface IDropshippingPos : IEntity, ISupportFeatures<IEntity>
    {
        int BestellPosId { get; set; }

        int LieferantenBestellungPosId { get; set; }
    }
}
