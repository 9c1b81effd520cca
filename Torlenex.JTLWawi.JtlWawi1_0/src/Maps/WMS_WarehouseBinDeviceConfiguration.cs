/*
 * Maps WMS_WarehouseBinDevice to tWarehouseBinDevice in the given schema, WMS by default, with an
 * identity key that the database assigns on insert. Each row has a required name and an optional
 * value of any length. Each row must reference a storage place through kWarenLagerPlatz, and that
 * storage place exposes its rows through its WMS_WarehouseBinDevices collection.
 */
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class WMS_WarehouseBinDeviceConfiguration : EntityTypeConfiguration<WMS_WarehouseBinDevice>
    {
        public WMS_WarehouseBinDeviceConfiguration()
            : this("WMS")
        {
        }

        public WMS_WarehouseBinDeviceConfiguration(string schema)
        {
            ToTable(schema + ".tWarehouseBinDevice");
            HasKey(x => x.WarehouseBinDeviceId);

            // Properties
            Property(x => x.WarehouseBinDeviceId).HasColumnName("kWarehouseBinDevice").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(x => x.WarenLagerPlatzId).HasColumnName("kWarenLagerPlatz").IsRequired().HasColumnType("int");
            Property(x => x.Name).HasColumnName("cName").IsRequired().HasColumnType("nvarchar").HasMaxLength(255);
            // cValue has no length cap, unlike the 255-character limit on cName.
            Property(x => x.Value).HasColumnName("cValue").IsOptional().HasColumnType("ntext").IsMaxLength();
            Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);

            // Relationships
            HasRequired(a => a.StoragePlace)
                .WithMany(b => b.WMS_WarehouseBinDevices)
                .HasForeignKey(c => c.WarenLagerPlatzId);
        }
    }
}
