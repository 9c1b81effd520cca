/*
 * Entity for one detail row of a warehouse-entry subset: a decimal Value and GroundValue per
 * dimension, an optional measurement-unit id, and navigation properties to the owning subset and
 * to the dimension.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities;

using System;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

// Database Object: WarenLagerEingangSubsetDetail
public class WarenLagerEingangSubsetDetail : EfBaseEntity
{
    public int WarenLagerEingangSubsetId { get; set; } // WarenLagerEingangSubsetDetail.WarenLagerEingangSubsetId (Primary key)
    /// <summary>
    /// Together with WarenLagerEingangSubsetId this forms the key, so each subset holds at most one
    /// row per dimension.
    /// </summary>
    public int DimensionId { get; set; } // WarenLagerEingangSubsetDetail.DimensionId (Primary key)
    public decimal Value { get; set; } // WarenLagerEingangSubsetDetail.Value
    public decimal GroundValue { get; set; } // WarenLagerEingangSubsetDetail.GroundValue
    public int? MassEinheitId { get; set; } // WarenLagerEingangSubsetDetail.MassEinheitId
    public byte[] Rowversion { get; set; } // WarenLagerEingangSubsetDetail.Rowversion

	// Foreign keys
	public virtual subset_Dimension subset_Dimension { get; set; } // FK_WarenLagerEingangSubsetDetail_subset_Dimension
	public virtual WarenLagerEingangSubset WarenLagerEingangSubset { get; set; } // FK_WarenLagerEingangSubsetDetail_WarenLagerEingangSubset
}
