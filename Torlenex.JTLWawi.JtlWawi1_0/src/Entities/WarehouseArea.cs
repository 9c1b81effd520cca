/*
 * Entity for an area of a warehouse that also serves as IWarehouseArea. Its concrete members hold
 * the typed Warehouse and WarehouseAreaPlace objects, while explicit interface members hand out
 * the same data through the model interfaces, casting back on write.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using DelegateDecompiler;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Modell.Warehouse;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
  public class WarehouseArea : EfBaseEntity, IWarehouseArea
  {
    /// <summary>
    /// Backing field for WarehouseAreaPlaces; stays null until the property is first read.
    /// </summary>
    ICollection<WarehouseAreaPlace> _warehouseAreaPlaces;
    /// <summary>
    /// Caches the interface-typed wrapper so every read through IWarehouseArea returns the same
    /// object.
    /// </summary>
    ICollection<IWarehouseAreaPlace> _wrapperWarehouseAreaPlaces;
    public Int32 WmsLagerBereichId { get; set; }
    public String Kuerzel { get; set; }
    public String Beschreibung { get; set; }
    public Int32 WarenLagerId { get; set; }
    public NWarehouseAreaType Typ { get; set; }
    public byte[] Rowversion { set; get; }
    public virtual Warehouse WareHouse { get; set; }
    /// <summary>
    /// Read-only: callers add to or remove from this set, they cannot replace it.
    /// </summary>
    public virtual ICollection<WarehouseAreaPlace> WarehouseAreaPlaces => _warehouseAreaPlaces ?? (_warehouseAreaPlaces = new HashSet<WarehouseAreaPlace>());

    /// <summary>
    /// The setter casts to Warehouse, so an IWarenLager of another type throws
    /// InvalidCastException.
    /// </summary>
    [NotMapped]
    IWarenLager IWarehouseArea.WareHouse { get { return WareHouse; } set { WareHouse = (Warehouse)value; } }

    /// <summary>
    /// The CastCollection is built once from WarehouseAreaPlaces and cached, which also creates
    /// that set if it is still null.
    /// </summary>
    [NotMapped]
    IEnumerable<IWarehouseAreaPlace> IWarehouseArea.WarehouseAreaPlaces => _wrapperWarehouseAreaPlaces ?? (_wrapperWarehouseAreaPlaces = new CastCollection<IWarehouseAreaPlace, WarehouseAreaPlace>(WarehouseAreaPlaces));

    public WarehouseArea()
    {
      // New areas start as Undefiniert until a type is assigned.
      Typ = NWarehouseAreaType.Undefiniert;
    }
  }
}
