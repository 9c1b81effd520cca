/*
 * Attaches Kampagne, KampagneWert, UserAgent and Geraet strings to a BestellungId, with no
 * separate id property.
 */
namespace Torlenex.JTLWawi.Modell.OrderManagement
{
    [SuppliedVersion("1.2.0.0")]
    public interface IOrderCampagne : IEntity, ISupportFeatures<IEntity>
    {
        int BestellungId { get; set; }

        string Kampagne { get; set; }

        string KampagneWert { get; set; }

        string UserAgent { get; set; }

        string Geraet { get; set; }
    }
}
