/*
 * Maps WMS_InventurSerialNumber to its table for Entity Framework 6. Each serial number row has
 * its own identity key and points to one inventory through kWmsInventur. The required relationship
 * declared last ties each row to an existing WmsInventur and fills that inventory's
 * WMS_InventurSerialNumbers collection.
 */
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    
    public class WMS_InventurSerialNumberConfiguration : EntityTypeConfiguration<WMS_InventurSerialNumber>
    {
        public WMS_InventurSerialNumberConfiguration()
            : this("WMS")
        {
        }
 
        public WMS_InventurSerialNumberConfiguration(string schema)
        {
            ToTable(schema +".tInventurSerialNumber");
            HasKey(x => x.InventurSerialNumberId);
            // The database generates the identity key on insert, and EF writes it back into the
            // entity.
            Property(x => x.InventurSerialNumberId).HasColumnName(@"kInventurSerialNumber").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            // This is the foreign key to the parent inventory, as used by the HasRequired
            // relationship.
            Property(x => x.WmsInventurId).HasColumnName(@"kWmsInventur").IsRequired().HasColumnType("int");
            // Because the column is required with a maximum of 128 characters, EF validation
            // rejects a null value or a longer string before saving.
            Property(x => x.SerialNumber).HasColumnName(@"cSerialNumber").IsRequired().HasColumnType("nvarchar").HasMaxLength(128);
            // This is the row version token: an update or delete of a row that changed after it
            // was read fails with DbUpdateConcurrencyException.
            Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
            // Foreign keys
            HasRequired(a => a.WmsInventur).WithMany(b => b.WMS_InventurSerialNumbers).HasForeignKey(c => c.WmsInventurId);
        }
    }

}
