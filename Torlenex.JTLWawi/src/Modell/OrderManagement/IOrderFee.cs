/*
 * Records a decimal Betrag for one GebuehrtypId on one BestellungId; the type id shares its name
 * with the key in IFee.
 */
namespace Torlenex.JTLWawi.Modell.OrderManagement
{
    [SuppliedVersion("1.3.0.0")]
    public interface IOrderFee : ICreateableEntity, IEntity, ISupportFeatures<IEntity>
    {
        int BestellungGebuehrId { get; set; }

        int BestellungId { get; set; }

        int GebuehrtypId { get; set; }

        decimal Betrag { get; set; }
    }
}
