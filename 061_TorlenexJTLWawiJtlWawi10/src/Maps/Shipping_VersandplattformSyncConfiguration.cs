/*
 * Maps sync records, each linking an order id and order number to a shipment id, onto
 * tVersandplattformSync for Entity Framework 6, in the Shipping schema by default. Apart from the
 * identity key every column is optional, and no relationships are configured.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using Torlenex.JTLWawi.JtlWawi1_0.Entities;

    public class Shipping_VersandplattformSyncConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<Shipping_VersandplattformSync>
    {
        public Shipping_VersandplattformSyncConfiguration()
            : this("Shipping")
        {
        }

        public Shipping_VersandplattformSyncConfiguration(string schema)
        {
            this.ToTable(schema + ".tVersandplattformSync");
            this.HasKey(x => x.VersandplattformSyncId);

            this.Property(x => x.VersandplattformSyncId).HasColumnName(@"kVersandplattformSync").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            // No navigation or foreign key is configured, so in the model this is a plain nullable
            // integer.
            this.Property(x => x.AuftragId).HasColumnName(@"kAuftrag").IsOptional().HasColumnType("int");
            this.Property(x => x.AuftragsNummer).HasColumnName(@"cAuftragsNummer").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            this.Property(x => x.ShipmentId).HasColumnName(@"cShipmentId").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            // Unlike the timestamp row versions in the other mappings, this is an ordinary bigint
            // with no concurrency role; it holds whatever value the code writes.
            this.Property(x => x.AuftragAdresseRowversion).HasColumnName(@"nAuftragAdresseRowversion").IsOptional().HasColumnType("bigint");

        }
    }
}
