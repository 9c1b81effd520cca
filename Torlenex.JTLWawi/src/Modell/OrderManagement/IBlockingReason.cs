/*
 * Declares a named entry keyed by RueckhalteGrundId and tagged with SuppliedVersion 1.1.0.0.
 */
namespace Torlenex.JTLWawi.Modell.OrderManagement
{
    [SuppliedVersion("1.1.0.0")]
    public interface IBlockingReason : IEntity, ISupportFeatures<IEntity>, ICreateableEntity
    {
        int RueckhalteGrundId { get; set; }

        string Name { get; set; }
    }
}
