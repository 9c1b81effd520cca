/*
 * Entity tying one WMS area to one storage place through WmsLagerBereichId and WarenLagerPlatzId.
 * Explicit IWarehouseAreaPlace members expose the two navigations as model interfaces and cast
 * assigned values back to the concrete types.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using DelegateDecompiler;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using Torlenex.JTLWawi.Modell.Warehouse;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
  public class WarehouseAreaPlace : EfBaseEntity, IWarehouseAreaPlace
  {
    public Int32 WmsLagerBereichPlatzId { get; set; }
    public Int32 WmsLagerBereichId { get; set; }
    public Int32 WarenLagerPlatzId { get; set; }
    public byte[] Rowversion { set; get; }
    public virtual WarehouseArea WarehouseArea { get; set; }
    public virtual StoragePlace WarehousePlace { get; set; }

    /// <summary>
    /// Assigning any IWarehouseArea that is not a WarehouseArea throws InvalidCastException.
    /// </summary>
    [NotMapped]
    IWarehouseArea IWarehouseAreaPlace.WarehouseArea { get { return this.WarehouseArea; } set { this.WarehouseArea = (WarehouseArea)value; } }

    /// <summary>
    /// Likewise, the value must be a StoragePlace or the cast throws.
    /// </summary>
    [NotMapped]
    IWarenLagerPlatz IWarehouseAreaPlace.WarehousePlace { get { return WarehousePlace; } set { WarehousePlace = (StoragePlace)value; } }
  }
}
