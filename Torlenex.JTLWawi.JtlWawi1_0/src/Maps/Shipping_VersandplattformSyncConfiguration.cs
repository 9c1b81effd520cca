/*
 * Maps the sync entity onto tVersandplattformSync in the schema given to the constructor,
 * "Shipping" by default; the key is database-generated and every other column is nullable.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class Shipping_VersandplattformSyncConfiguration : EntityTypeConfiguration<Shipping_VersandplattformSync> 
    {
        public Shipping_VersandplattformSyncConfiguration() : this("Shipping")
        {
        }

        public Shipping_VersandplattformSyncConfiguration(string schema)
        {
            ToTable(schema + ".tVersandplattformSync");
            HasKey(x => x.VersandplattformSyncId);

            // Identity key: leave it unset when adding a row, and the value the database assigns
            // is read back after SaveChanges.
            Property(x => x.VersandplattformSyncId).HasColumnName(@"kVersandplattformSync").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(x => x.AuftragId).HasColumnName(@"kAuftrag").IsOptional().HasColumnType("int");
            Property(x => x.AuftragsNummer).HasColumnName(@"cAuftragsNummer").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.ShipmentId).HasColumnName(@"cShipmentId").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            // Stored as bigint, not as a timestamp, so EF treats it as a plain nullable number
            // with no concurrency check.
            Property(x => x.AuftragAdresseRowversion).HasColumnName(@"nAuftragAdresseRowversion").IsOptional().HasColumnType("bigint");
        }
    }
}
