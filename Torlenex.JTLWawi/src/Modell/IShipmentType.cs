/*
 * Declares a shipment type with Price and Tax, Active, Inet and OwnShipmentType flags, an optional
 * tax class id, and an optional parent reached through MainShipmentType.
 */
namespace Torlenex.JTLWawi.Modell
{
    /// <summary>
    /// Schnittstelle der Entität ShipmentType.
    /// </summary>
    public interface IShipmentType : IEntity
    {
        IShipmentType MainShipmentType { get; }
        bool Active { get; set; }
        bool Inet { get; set; }
        int? MainShipmentTypeId { get; set; }
        string Name { get; set; }
        bool OwnShipmentType { get; set; }
        decimal Price { get; set; }
        int ShipmentId { get; set; }
        int? SteuerklasseId { get; set; }
        decimal Tax { get; set; }
    }
}
