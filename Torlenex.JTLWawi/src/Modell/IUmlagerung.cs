/*
 * Describes an Umlagerung between a source, a target and a StreckenLager warehouse, each given by
 * a nullable id. It can optionally link to an order or a supplier order and has a nullable byte
 * Status.
 */
using Torlenex.JTLWawi.Modell.Warehouse;
namespace Torlenex.JTLWawi.Modell
{
    public interface IUmlagerung : IEntity, ISupportFeatures<IEntity>, ICreateableEntity
    {
        int UmlagerungsId { get; set; }
        int? QuellLagerId { get; set; }
        /// <summary>
        /// The warehouse, order and supplier-order objects are read-only here, so callers change
        /// them only through the matching id properties.
        /// </summary>
        IWarenLager QuellLager { get; }
        IWarenLager ZielLager { get; }
        int? ZielLagerId { get; set; }
        IWarenLager StreckenLager { get; }
        int? StreckenLagerId { get; set; }
        int? OrderId { get; set; }
        int? SupplierOrderId { get; set; }
        IBestellung Order { get; }
        ILieferantenBestellung SupplierOrder { get; }
        byte? Status { get; set; }
    }
}
