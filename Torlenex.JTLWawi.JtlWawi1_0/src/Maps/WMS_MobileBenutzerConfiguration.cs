/*
 * Maps WMS_MobileBenutzer to its table for Entity Framework 6, with an identity key, required name
 * and unique-id strings, a last-action timestamp, an optional IP address, user and warehouse
 * references, and a row version used for optimistic concurrency.
 */
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    
    public class WMS_MobileBenutzerConfiguration : EntityTypeConfiguration<WMS_MobileBenutzer>
    {
        public WMS_MobileBenutzerConfiguration()
            : this("WMS")
        {
        }
 
        public WMS_MobileBenutzerConfiguration(string schema)
        {
            ToTable(schema +".tMobileBenutzer");
            HasKey(x => x.MobileBenutzerId);
            // SQL Server assigns the identity key on insert.
            Property(x => x.MobileBenutzerId).HasColumnName(@"kMobileBenutzer").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(x => x.Name).HasColumnName(@"cName").IsRequired().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.UniqueId).HasColumnName(@"cUniqueId").IsRequired().HasColumnType("nvarchar").HasMaxLength(255);
            // A required SQL datetime column accepts dates only from the year 1753 onward. An
            // unset DateTime (year 1) therefore fails when saved.
            Property(x => x.LetzteAktion).HasColumnName(@"dLetzteAktion").IsRequired().HasColumnType("datetime");
            Property(x => x.IpAddress).HasColumnName(@"cIpAddress").IsOptional().HasColumnType("nvarchar").HasMaxLength(15);
            Property(x => x.BenutzerId).HasColumnName(@"kBenutzer").IsRequired().HasColumnType("int");
            Property(x => x.WarenlagerId).HasColumnName(@"kWarenlager").IsRequired().HasColumnType("int");
            // This concurrency token makes a conflicting update or delete throw
            // DbUpdateConcurrencyException instead of overwriting.
            Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
        }
    }

}
