/*
 * Maps workbench settings per resource onto the tWorkbenchResource table for Entity Framework 6:
 * host name, connecting user, an optional warehouse and several production options. The default
 * constructor uses the "ResPl" schema. Each row must belong to one resource, while the warehouse
 * link may be absent.
 */
namespace Torlenex.QuadeDor.QuadeDor1_0.Maps {
    using System.Data.Entity.ModelConfiguration;
    using Torlenex.JTLWawi.JtlWawi1_0.Entities;
    public class ResPl_WorkbenchResourceConfiguration : EntityTypeConfiguration<ResPl_WorkbenchResource> {
        public ResPl_WorkbenchResourceConfiguration() : this("ResPl") {
        }
        public ResPl_WorkbenchResourceConfiguration(string schema) {
            ToTable(schema + ".tWorkbenchResource");
            HasKey(x => x.WorkbenchResourceId);
            Property(x => x.WorkbenchResourceId).HasColumnName(@"kWorkbenchResource").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity);
            Property(x => x.ResourceId).HasColumnName(@"kResource").IsRequired().HasColumnType("int");
            // 253 characters is the longest full DNS host name. A longer value fails EF validation
            // before any SQL is sent.
            Property(x => x.HostName).HasColumnName(@"cHostName").IsOptional().HasColumnType("nvarchar").HasMaxLength(253);
            // The connecting user and the connection time may both be null, and neither is tied to
            // another table in this mapping.
            Property(x => x.BenutzerConnectedId).HasColumnName(@"kBenutzerConnected").IsOptional().HasColumnType("int");
            Property(x => x.Connected).HasColumnName(@"dConnected").IsOptional().HasColumnType("datetimeoffset");
            Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Computed);
            Property(x => x.WarenLagerId).HasColumnName(@"kWarenLager").IsOptional().HasColumnType("int");
            // A tinyint column holds only 0 through 255, so the property value must fit in a byte.
            Property(x => x.ReservationMode).HasColumnName(@"nReservationMode").IsRequired().HasColumnType("tinyint");
            Property(x => x.AutoShowProcessParameterValuesInProduction).HasColumnName(@"nAutoShowProcessParameterValuesInProduction").IsRequired().HasColumnType("bit");
            // This is another tinyint column with the same 0 to 255 range.
            Property(x => x.ExpiredComponentsUsage).HasColumnName(@"nExpiredComponentsUsage").IsRequired().HasColumnType("tinyint");

            // Foreign keys
            HasOptional(a => a.Warehouse).WithMany(b => b.ResPl_WorkbenchResources).HasForeignKey(c => c.WarenLagerId);
            HasRequired(a => a.ResPl_Resource).WithMany(b => b.ResPl_WorkbenchResources).HasForeignKey(c => c.ResourceId);
        }
    }
}
