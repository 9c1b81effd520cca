/*
 * Entity contract holding an optional priority for each pair of warehouse and Vertriebsweg keys.
 */
namespace Torlenex.JTLWawi.Modell.Warehouse
{
    public interface IWarenLagerPrioGlobal : IEntity, ISupportFeatures<IEntity>
    {
        int? Prioritaet { get; set; }

        int VertriebswegId { get; set; }

        int WarenLagerId { get; set; }
    }
}
