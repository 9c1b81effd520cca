/*
 * Maps the tVoucherCloudLogeintrag table onto VoucherCloudLogeintrag for Entity Framework 6. The
 * mapping has an identity key, a required time and severity, an optional shop reference and an
 * optional message.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class VoucherCloudLogeintragConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<Torlenex.JTLWawi.JtlWawi1_0.Entities.VoucherCloudLogeintrag>        {
        public VoucherCloudLogeintragConfiguration() : 
                this("dbo")
        {
        }
        
        public VoucherCloudLogeintragConfiguration(string schema)
        {        base.ToTable(schema + ".tVoucherCloudLogeintrag");
            base.HasKey(x => new { x.VoucherCloudLogeintragId, });
            // Identity lets the database assign the key on insert. EF leaves the key out of the
            // INSERT and copies the generated value back into the entity after SaveChanges.
            base.Property(x => x.VoucherCloudLogeintragId).HasColumnName(@"kVoucherCloudLogeintrag").HasColumnType("int").IsRequired().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            base.Property(x => x.Zeitpunkt).HasColumnName(@"dZeitpunkt").HasColumnType("datetime").IsRequired();
            // A tinyint column holds only values from 0 to 255.
            base.Property(x => x.Schweregrad).HasColumnName(@"nSchweregrad").HasColumnType("tinyint").IsRequired();
            base.Property(x => x.ShopId).HasColumnName(@"kShop").HasColumnType("int").IsOptional();
            base.Property(x => x.Meldung).HasColumnName(@"cMeldung").HasColumnType("nvarchar").IsOptional().HasMaxLength(2048);
        }
    }
}
