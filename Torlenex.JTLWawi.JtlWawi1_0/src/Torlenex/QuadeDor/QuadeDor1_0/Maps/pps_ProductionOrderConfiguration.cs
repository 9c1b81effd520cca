/*
 * Maps pps_ProductionOrder onto tProductionOrder for Entity Framework 6. It fixes column names,
 * SQL types and length limits, and states which properties may be null. The file, label and
 * producible maps in this document point their required foreign keys at this entity's key. Those
 * maps also fill its collections pps_ProductionOrderFiles, pps_ProductionOrderLabels and
 * pps_ProductionOrderProducibles, so an order must exist before its dependent rows are saved.
 * Every required column needs a non-null value on each insert and update, and that includes the
 * unbounded text columns Notice and Text.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.QuadeDor.QuadeDor1_0.Maps
{
	/// <summary>
	/// This is the map configuration for pps_ProductionOrder
	/// </summary>
    public class pps_ProductionOrderConfiguration
        : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<pps_ProductionOrder>
    {
		/// <summary>
		/// Map configuration for pps_ProductionOrder
		/// </summary>
        public pps_ProductionOrderConfiguration() : this("pps") { }
		/// <summary>
		/// Map configuration for pps_ProductionOrder
		/// </summary>
        public pps_ProductionOrderConfiguration(string schema)
        {
            ToTable(schema + ".tProductionOrder");
            HasKey(x => x.ProductionOrderId);

            // Identity: the database assigns the key on insert and EF reads it back, so EF does
            // not send a value set before SaveChanges. The dependent maps use this key as their
            // foreign key.
            Property(x => x.ProductionOrderId).HasColumnName(@"kProductionOrder").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity);
            Property(x => x.IssueNumber).HasColumnName(@"cIssueNumber").IsRequired().HasColumnType("nvarchar").HasMaxLength(100);
            // datetimeoffset stores the UTC offset together with the value, unlike the datetime
            // columns in the custom-field maps.
            Property(x => x.IssueDate).HasColumnName(@"dIssueDate").IsRequired().HasColumnType("datetimeoffset");
            Property(x => x.LastModified).HasColumnName(@"dLastModified").IsRequired().HasColumnType("datetimeoffset");
            Property(x => x.BenutzerCreatedId).HasColumnName(@"kBenutzerCreated").IsRequired().HasColumnType("int");
            Property(x => x.BenutzerLastModifiedId).HasColumnName(@"kBenutzerLastModified").IsRequired().HasColumnType("int");
            Property(x => x.ProjectNumber).HasColumnName(@"cProjectNumber").IsRequired().HasColumnType("nvarchar").HasMaxLength(100);
            Property(x => x.ReferenceNumber).HasColumnName(@"cReferenceNumber").IsRequired().HasColumnType("nvarchar").HasMaxLength(100);
            // Progress and LotSize both use decimal(25,13), which allows up to 12 integer digits
            // and 13 fractional digits, so a lot size of 2.5 is stored exactly.
            Property(x => x.Progress).HasColumnName(@"fProgress").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.LotSize).HasColumnName(@"nLotSize").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.HasWarnings).HasColumnName(@"nHasWarnings").IsRequired().HasColumnType("bit");
            // The target, actual, delivery and release timestamps and the releasing user below are
            // nullable, so an order can be saved without them.
            Property(x => x.TargetStart).HasColumnName(@"dTargetStart").IsOptional().HasColumnType("datetimeoffset");
            Property(x => x.TargetCompletion).HasColumnName(@"dTargetCompletion").IsOptional().HasColumnType("datetimeoffset");
            Property(x => x.ActualStart).HasColumnName(@"dActualStart").IsOptional().HasColumnType("datetimeoffset");
            Property(x => x.ActualCompletion).HasColumnName(@"dActualCompletion").IsOptional().HasColumnType("datetimeoffset");
            Property(x => x.Delivery).HasColumnName(@"dDelivery").IsOptional().HasColumnType("datetimeoffset");
            Property(x => x.Release).HasColumnName(@"dRelease").IsOptional().HasColumnType("datetimeoffset");
            Property(x => x.BenutzerReleasedId).HasColumnName(@"kBenutzerReleased").IsOptional().HasColumnType("int");
            Property(x => x.Notice).HasColumnName(@"cNotice").IsRequired().HasColumnType("nvarchar");
            Property(x => x.Text).HasColumnName(@"cText").IsRequired().HasColumnType("nvarchar");
            Property(x => x.CombinedLotSize).HasColumnName(@"nCombinedLotSize").IsRequired().HasColumnType("bit");
            // The server computes the row version and EF never writes it. EF reads the new value
            // after each save and adds it to the WHERE clause of updates and deletes. As a result,
            // saving over a row that changed elsewhere affects zero rows and raises a concurrency
            // exception.
            Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().HasColumnType("timestamp").IsFixedLength().HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Computed);
            Property(x => x.LotCount).HasColumnName(@"nLotCount").IsRequired().HasColumnType("int");
            Property(x => x.TargetTotalQuantityBelowLotSizeAllowed).HasColumnName(@"nTargetTotalQuantityBelowLotSizeAllowed").IsRequired().HasColumnType("bit");
        }
    }
}
