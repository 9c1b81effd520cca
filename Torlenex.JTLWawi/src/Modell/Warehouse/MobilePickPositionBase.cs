/*
 * Holds one pick position's order, picklist, storage place and product values for
 * IMobilePickPosition. All setters are protected, so only derived classes fill them, and every
 * member is virtual so they can override it. PictureId may be null.
 */
namespace Torlenex.JTLWawi.Modell.Warehouse
{
    public abstract class MobilePickPositionBase : IMobilePickPosition
    {
        public virtual int OrderId { get; protected set; }

        public virtual int PicklistPosId { get; protected set; }

        public virtual int WarehousePlaceId { get; protected set; }

        public virtual int ProductId { get; protected set; }

        public virtual decimal Quantity { get; protected set; }

        public virtual string ProductNumber { get; protected set; }

        public virtual string Gtin { get; protected set; }

        public virtual string Name { get; protected set; }

        public virtual string WarehousePlace { get; protected set; }

        public virtual int? PictureId { get; protected set; }
    }
}
